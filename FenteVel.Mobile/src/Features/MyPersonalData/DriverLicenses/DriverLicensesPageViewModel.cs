/*
 * Lists the person's driver licenses and opens the license form popup to add or edit one. The list
 * is rebuilt from the person manager's edited license list each time it is read. Each cell gets
 * the page's open command, so tapping a cell passes that cell back here. On every StateUpdated the
 * person is refreshed and PersonDriverLicenses is raised, which makes the bindings rebuild the
 * cells.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.Input;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.DependencyInjection;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Features.MyPersonalData.DriverLicenses.DriverLicenseForm;

namespace FenteVel.Mobile.Features.MyPersonalData.DriverLicenses;

public class DriverLicensesPageViewModel : PageViewModelBase
{
    private readonly IDialogViewService _dialogViewService;
    private readonly INavigationViewService _navigationViewService;
    private readonly IPersonManager _personManager;
    
    private Person? _person;
    
    public DriverLicensesPageViewModel(INavigationViewService navigationViewService, IDialogViewService dialogViewService, IPersonManager personManager) : base(CommandMode.OnlineRequired)
    {
        _navigationViewService = navigationViewService;
        _dialogViewService = dialogViewService;
        _personManager = personManager;
        // Read once here and replaced through the Person setter on each StateUpdated.
        _person = _personManager.State?.Value;

        BackCommand = CommandFactory.CreateCommand(() => _navigationViewService.PopAnyAsync(), CommandMode.OnlineEnabled);
        // The open command takes a cell; a null cell means a new license.
        OpenLicenseFormCommand = CommandFactory.CreateCommand<CellViewModelBase<PersonDriverLicense>>(OpenLicenseFormAsync);
    }

    public IAsyncRelayCommand<CellViewModelBase<PersonDriverLicense>> OpenLicenseFormCommand { get; }

    public ObservableCollection<DriverLicenseCellViewModel>? PersonDriverLicenses
    {
        get
        {
            // Reads the edited value, so licenses saved in the form but not yet submitted appear
            // in the list.
            var licenses = _personManager.GetEditedProperty(_person!.ListPersonDriverLicense);
            
            if (licenses == null)
                return null;

            // A new collection and new cell instances are made on every read; no cell survives a
            // refresh.
            var viewModels = new ObservableCollection<DriverLicenseCellViewModel>();
            
            // Cells are resolved through the Injector with the license as a constructor argument.
            foreach (var viewModel in licenses.Select(driverLicense => Injector.GetInstance<DriverLicenseCellViewModel>(driverLicense)))
            {
                // Tapping a cell then runs OpenLicenseFormAsync with that cell.
                viewModel.TapWithArgCommand = OpenLicenseFormCommand;
                viewModels.Add(viewModel);
            }
            
            return viewModels;
        }
    }

    private Person? Person 
    {
        set 
        {
            Set(ref _person, value);
            // The getter computes the list, so raising its name is what makes the bindings read it
            // again.
            RaisePropertyChanged(nameof(PersonDriverLicenses));
        } 
    }
    
    protected override async Task InitializeAsync()
    {
        await base.InitializeAsync();
        // Brings the person up to date before the list is first read.
        await _personManager.UpdateIfNeededAsync();
    }

    protected override void RegisterToEvents()
    {
        _personManager.StateUpdated += OnPersonUpdated;
    }

    protected override void UnregisterFromEvents()
    {
        _personManager.StateUpdated -= OnPersonUpdated;
    }

    private Task OpenLicenseFormAsync(CellViewModelBase<PersonDriverLicense> personDriverLicense)
    {
        // A null cell gives a null FormParam, so the form opens in add mode.
        // ShouldSubmitEditionOnSave keeps its false default, so saving closes the popup without
        // submitting.
        return _dialogViewService.ShowPopupAsync<DriverLicenseFormParameter, bool>("DriverLicenseForm", new DriverLicenseFormParameter {FormParam = personDriverLicense?.Data});
    }
    
    private void OnPersonUpdated() =>
        Person = _personManager.State?.Value;
}
