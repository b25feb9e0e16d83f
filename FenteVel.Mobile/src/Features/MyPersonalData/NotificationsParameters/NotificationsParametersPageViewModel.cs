/*
 * Edits the person's notification settings: the preferred language and whether mails are sent.
 * Both properties read the manager's edited value and record changes as edits of the person's
 * fields. On start the person is updated and the languages are loaded. The person's language is
 * then matched by Id to an entry of that list. Going back writes the edited language onto the
 * person before the modal closes.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.Command;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Services.Api;

namespace FenteVel.Mobile.Features.MyPersonalData.NotificationsParameters;

public class NotificationsParametersPageViewModel : PageViewModelBase
{
    private readonly ILanguageApiService _languageApiService;
    private readonly INavigationViewService _navigationViewService;
    private readonly IPersonManager _personManager;

    private Person? _currentPerson;
    private Language? _language;
    private List<Language>? _languages;
    private bool _sendMail;
    
    public NotificationsParametersPageViewModel(INavigationViewService navigationViewService, ILanguageApiService languageApiService, IPersonManager personManager) : base(CommandMode.OnlineMandatory)
    {
        _navigationViewService = navigationViewService;
        _languageApiService = languageApiService;
        _personManager = personManager;
        
        // Refreshed on each StateUpdated, so the edited-property lookups below follow the latest
        // person.
        CurrentPerson = _personManager.State?.Value;
        BackCommand = CommandFactory.CreateCommand(NavigateBackAsync, CommandMode.OnlineEnabled);
    }
    
    public Person? CurrentPerson
    {
        get => _currentPerson;
        set => Set(ref _currentPerson, value);
    }
    
    public Language? Language
    {
        // Returns the pending edit for the person's Language when there is one, using the backing
        // field.
        get => _personManager.GetEditedProperty(ref _language, CurrentPerson!.Language);
        // Stores the value and records it with the person manager as an edit of the person's
        // Language.
        set => this.SetAndEditProperty(_personManager, ref _language, CurrentPerson!.Language, value);
    }

    public List<Language>? Languages
    {
        get => _languages;
        set => Set(ref _languages, value);
    }

    public bool SendMail
    {
        get => _personManager.GetEditedProperty(ref _sendMail, CurrentPerson!.SendMail);
        set => this.SetAndEditProperty(_personManager, ref _sendMail, CurrentPerson!.SendMail, value);
    }
    
    protected override async Task InitializeAsync()
    {
        await base.InitializeAsync();
        // Needs the updated person before the language matching below.
        await _personManager.UpdateIfNeededAsync();

        // A null list leaves the person's language as it was.
        Languages = await _languageApiService.List();
        // Selects the person's current language once the list is loaded, so the picker shows it:
        // the picker knows only its list's entries, so the person's language becomes the entry
        // with its Id.
        CurrentPerson!.Language = Languages?.Find(l => l.Id == CurrentPerson.Language?.Id) ?? CurrentPerson.Language;
        // Passing through the setter records the matched list entry as the edited language.
        Language = CurrentPerson!.Language;
    }

    protected override void RegisterToEvents()
    {
        _personManager.StateUpdated += OnPersonUpdated;
    }

    protected override void UnregisterFromEvents()
    {
        _personManager.StateUpdated -= OnPersonUpdated;
    }

    private Task NavigateBackAsync()
    {
        // Puts the edited language onto the person object before the modal closes.
        CurrentPerson!.Language = Language;
        
        return _navigationViewService.PopModalAsync();
    }

    private void OnPersonUpdated() =>
        CurrentPerson = _personManager.State?.Value;
}
