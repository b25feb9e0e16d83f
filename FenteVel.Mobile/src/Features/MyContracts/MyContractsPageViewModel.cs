using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.MyContracts.Resources;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.ViewModel;
using PopupParameter = DaldeZo.Library.Mobile.ViewModel.PopupParameter;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.MyContracts;

/// <summary>
/// ViewModel du formulaire de modification d'un formulaire de personne.
/// </summary>
public class MyContractsPageViewModel : DaldeZo.Library.Mobile.ViewModel.PageViewModelBase
{
  private readonly ContractsManager _contractsManager;

  private readonly IDialogViewService _dialogViewService;

  private readonly INavigationViewService _navigationViewService;

  private readonly IParkingsManager _parkingsManager;

  private readonly IPersonManager _personManager;

  /// <summary>
  /// The key marks contracts to keep even when they are not professional; SetContracts filters on
  /// it.
  /// </summary>
  private IList<KeyValuePair<bool, ContractBase>> _allContracts;

  private bool _canCreatePersonalContract;

  private IList<ContractBase> _contracts;

  private ContractBase _defaultContract;

  private Parking _defaultParking;

  private bool _isPrivateContractCreationConfirmationVisible;

  private IList<Parking> _parkings;

  private List<Parking> _parkingsList;

  private Person _person;

  public MyContractsPageViewModel(INavigationViewService navigationViewService, IPersonManager personManager, IParkingsManager parkingsManager, IDialogViewService dialogViewService, ContractsManager contractsManager,
                                  ActivityCenterBySubscriberSelectorViewModel activityCenterBySubscriberSelectorViewModel) : base(CommandMode.AsyncBlocking)
  {
    _navigationViewService = navigationViewService;
    _personManager = personManager;
    _parkingsManager = parkingsManager;
    _dialogViewService = dialogViewService;
    _contractsManager = contractsManager;

    BackCommand = CommandFactory.CreateCommand(NavigateBackAsync, CommandMode.Async, true);
    CreatePersonalContractCommand = CommandFactory.CreateCommand(CreatePersonalContractAsync, CommandMode.Default, false);
    SaveCommand = CommandFactory.CreateCommand(SaveAsync, CommandMode.Async, true);
    EditContractCommand = CommandFactory.CreateCommand<ContractBase>(EditContractAsync, CommandMode.Default, false);

    Person = _personManager.State?.Value;
    _parkingsList = _parkingsManager.State?.Value?.ToList();

    ActivityCenterBySubscriberSelectorViewModel = activityCenterBySubscriberSelectorViewModel;
  }

  /// <summary>
  /// La vue-modèle permettant la sélection de l'établissement par abonné.
  /// </summary>
  public ActivityCenterBySubscriberSelectorViewModel ActivityCenterBySubscriberSelectorViewModel { get; }

  /// <summary>
  /// Vrai si la personne peut créer un contrat personnel, faux sinon.
  /// </summary>
  public bool CanCreatePersonalContract
  {
    get => _canCreatePersonalContract;
    set => this.Set(ref _canCreatePersonalContract, value);
  }

  /// <summary>
  /// La liste des contrats.
  /// </summary>
  public IList<ContractBase> Contracts
  {
    get => _contracts;

    set
    {
      if (this.Set(ref _contracts, value) && value is not null)
      {
        // The default contract is found again in each new list, because the list holds different
        // instances.
        DefaultContract = Contracts.FirstOrDefault(c => c.Id == Person.DefaultContract.Id);
      }
    }
  }

  /// <summary>
  /// La commande exécutée pour créer un contrat privé.
  /// </summary>
  public ICommand CreatePersonalContractCommand { get; }

  /// <summary>
  /// Le contrat par défaut de l'utilisateur.
  /// </summary>
  public ContractBase DefaultContract
  {
    get
    {
      if (Contracts is not null)
      {
        // Reads the edited value first, so a default changed but not yet submitted is still shown.
        var contractId = _personManager.GetEditedProperty<Guid>(Person.DefaultContract.Id);

        _defaultContract = Contracts.FirstOrDefault(c => c.Id == contractId);
      }

      return _defaultContract;
    }

    set
    {
      // Null and the same instance are ignored; this prevents an edit and a parkings reload each
      // time the getter's lookup hands back the current contract.
      if (value is not null && !ReferenceEquals(_defaultContract, value))
      {
        _defaultContract = value;

        _personManager.EditProperty(Person.DefaultContract.Id, _defaultContract.Id);

        RaisePropertyChanged(nameof(DefaultContract));
        RaisePropertyChanged(nameof(OtherContracts));

        // Changing the default contract reloads the parkings, and the Parkings setter then picks a
        // new default parking.
        Parkings = _parkingsList?.Where(p => p.Organization.Id == _defaultContract.OrganizationId).ToList();

        ActivityCenterBySubscriberSelectorViewModel.OrganizationId = value.OrganizationId;
      }
    }
  }

  /// <summary>
  /// La mission par défaut de l'utilisateur.
  /// </summary>
  public Parking DefaultParking
  {
    get
    {
      if (Parkings is not null)
      {
        // Comes from the pending edition, so the value can differ from the saved
        // Person.DefaultParking.
        _defaultParking = _personManager.GetEditedProperty(Person.DefaultParking);
      }

      return _defaultParking;
    }

    set => this.SetAndEditProperty(_personManager, ref _defaultParking, Person.DefaultParking, value);
  }

  /// <summary>
  /// La commande exécutée pour éditer un contrat.
  /// </summary>
  public ICommand EditContractCommand { get; }

  /// <summary>
  /// Vrai s'il y a des parkings, faux sinon.
  /// </summary>
  public bool HasParkings => Parkings?.Count > 0;

  /// <summary>
  /// Vrai si la popup de confirmation de création du contrat privé doit être affichée, faux sinon.
  /// </summary>
  public bool IsPrivateContractCreationConfirmationVisible
  {
    get => _isPrivateContractCreationConfirmationVisible;
    private set => this.Set(ref _isPrivateContractCreationConfirmationVisible, value);
  }

  /// <summary>
  /// La liste des autres contrats.
  /// </summary>
  public ObservableCollection<ContractBase> OtherContracts => _allContracts is not null ? new ObservableCollection<ContractBase>(_allContracts.Select(kvp => kvp.Value).Where(c => c is not null && c.Id != DefaultContract?.Id).ToList()) : null;

  /// <summary>
  /// La liste des missions de l'organisation du contrat sélectionné.
  /// </summary>
  public IList<Parking> Parkings
  {
    get => _parkings;

    set
    {
      if (this.Set(ref _parkings, value) && value is not null)
      {
        // Keeps the saved default parking when it is in the new list, else falls back to the first
        // parking (null when the list is empty).
        DefaultParking = (Person.DefaultParking is null ? null : Parkings.FirstOrDefault(p => p.Id == Person.DefaultParking.Id)) ?? Parkings.FirstOrDefault();

        RaisePropertyChanged(nameof(HasParkings));
      }
    }
  }

  /// <summary>
  /// La personne éditée.
  /// </summary>
  public Person Person
  {
    get => _person;
    set => this.Set(ref _person, value);
  }

  /// <summary>
  /// La commande exécutée pour enregistrer les modifications de la personne.
  /// </summary>
  public ICommand SaveCommand { get; }

  /// <inheritdoc />
  protected override async Task InitializeAsync()
  {
    await base.InitializeAsync();

    // On teste les mises à jour des données à la personne et des missions.
    await _personManager.UpdateIfNeededAsync(false);

    await ActivityCenterBySubscriberSelectorViewModel.StartCommand.ExecuteIfPossibleAsync();

    await _parkingsManager.UpdateIfNeededAsync(false);

    // The page registers to the parkings updates only after this start, so the list loaded just now is read here.
    _parkingsList = _parkingsManager.State?.Value?.ToList();

    _allContracts = await _contractsManager.GetCurrentActiveContractsAsync();

    SetContracts();

    await SetCanCreatePersonalContractAsync();
  }

  /// <inheritdoc />
  protected override void RegisterToEvents()
  {
    _personManager.StateUpdated += OnPersonUpdated;

    _parkingsManager.StateUpdated += OnParkingsUpdated;
  }

  /// <inheritdoc />
  protected override void UnregisterFromEvents()
  {
    _personManager.StateUpdated -= OnPersonUpdated;

    _parkingsManager.StateUpdated -= OnParkingsUpdated;
  }

  /// <inheritdoc />
  protected override Task UpdateAsync()
  {
    // Hides the personal contract confirmation when the page is updated again, so it is only shown
    // right after a creation.
    IsPrivateContractCreationConfirmationVisible = false;

    return Task.CompletedTask;
  }

  private async Task CreatePersonalContractAsync()
  {
    var editedContract = await ProceedContractEditionAsync(null);

    // On ajoute le nouveau contrat localement à la liste des contrats.
    if (editedContract is not null)
    {
      // Added with key false, so the new contract only shows in Contracts if it is professional.
      _allContracts.Add(new KeyValuePair<bool, ContractBase>(false, editedContract));

      SetContracts();

      await SetCanCreatePersonalContractAsync();

      IsPrivateContractCreationConfirmationVisible = true;
    }
  }

  private async Task EditContractAsync(ContractBase contractBase)
  {
    var contract = await _contractsManager.GetContractAsync(contractBase.Id);

    await ProceedContractEditionAsync(contract);
  }

  private async Task NavigateBackAsync()
  {
    // Si l'utilisateur a modifié son contrat par défaut sans sauvegarder, on l'invite à le faire ou à rebasculer sur le contrat sauvegardé.
    if (_personManager.HasPendingModifications)
    {
      // Without a default parking the confirm button offers to stay rather than save, since saving
      // needs a parking.
      var updateContractResult = await _dialogViewService.ShowPopupAsync<PopupParameter, bool>("Default",
                                                                                               new PopupParameter(string.Empty,
                                                                                                                  MyContractsResources.CancelUpdate_Description,
                                                                                                                  _defaultParking is null
                                                                                                                    ? MyContractsResources.CancelUpdate_Dont_Leave
                                                                                                                    : MyContractsResources.CancelUpdate_Confirmation,
                                                                                                                  MyContractsResources.CancelUpdate_Cancel),
                                                                                               true);

      // Confirming with no parking does nothing, so the user stays on the page.
      if (updateContractResult && _defaultParking is not null)
      {
        await SaveAsync();
      }
      else if (!updateContractResult)
      {
        // Cancelling drops the pending edits before leaving, so the unsaved default contract is
        // not kept.
        _personManager.EndEdition();

        await _navigationViewService.PopModalAsync(null, true);
      }
    }
    else
    {
      await _navigationViewService.PopModalAsync(null, true);
    }
  }

  private async Task<Contract> ProceedContractEditionAsync(Contract contract)
  {
    var contractEditor = ContractsManager.GetEditorManagerForContract(contract);

    // The busy counter is raised before the form is pushed; the form lowers it once started (the
    // commands that open the form hold none while it is open).
    AppCommonActivityViewModel.Current.IncrementBusyCounter();

    // A false result from the form means the user cancelled; the editor changes are then neither
    // applied nor saved.
    if (!await _navigationViewService.NewPushInModalAsync<bool>("PersonalContractForm", new PersonalContractFormPageParameter(contractEditor), true))
      return null;

    contractEditor.ApplyChanges();

    try
    {
      return await _contractsManager.CreateOrUpdateContractAsync(contractEditor.EditedObject);
    }
    catch
    {
      // On a failed save the editor's changes are rolled back and the error is rethrown to the
      // caller.
      contractEditor.CancelChanges();

      throw;
    }
  }

  private async Task SaveAsync()
  {
    // On enregistre le parking par défaut de l'utilisateur.
    if (_defaultParking is not null)
    {
      // Only the Id is sent, in a new Parking, rather than the full parking object taken from the
      // list.
      _personManager.EditProperty(Person.DefaultParking, new Parking { Id = _defaultParking.Id }, nameof(DefaultParking));
    }

    await _personManager.SubmitEditionAsync();

    await _navigationViewService.PopModalAsync(null, true);
  }

  private async Task SetCanCreatePersonalContractAsync()
  {
    CanCreatePersonalContract = await _contractsManager.CanCreatePersonalContractAsync();
  }

  private void SetContracts()
  {
    // Keeps a contract when its key is true or it is professional; null entries are dropped.
    Contracts = _allContracts.Where(kvp => kvp.Value is not null && (kvp.Key || kvp.Value.Professional)).Select(kvp => kvp.Value).ToList();

    // The getters read from the pending edition, so they are raised by hand after the list is
    // rebuilt.
    RaisePropertyChanged(nameof(DefaultContract));
    RaisePropertyChanged(nameof(OtherContracts));
  }

  private void OnParkingsUpdated()
  {
    // On récupère la nouvelle liste des parkings.
    _parkingsList = _parkingsManager.State?.Value?.ToList();

    // Si un contrat est déjà sélectionné, on le remet à jour.
    if (_defaultContract is not null)
    {
      // Without a selected default contract, the new parkings are only stored until a contract is
      // chosen.
      Parkings = _parkingsList?.Where(p => p.Organization.Id == _defaultContract.OrganizationId).ToList();
    }
  }

  private void OnPersonUpdated()
  {
    Person = _personManager.State?.Value;
  }
}
