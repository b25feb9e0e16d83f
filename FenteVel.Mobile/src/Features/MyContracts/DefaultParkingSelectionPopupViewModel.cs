using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.MyContracts;

/// <summary>
/// ViewModel de la popup de sélection du contrat et du parking par défaut.
/// </summary>
public class DefaultParkingSelectionPopupViewModel : PopupViewModelBase
{
  private readonly IParkingsManager _parkingsManager;

  private readonly IPersonManager _personManager;

  private bool _canChangeContract;

  private IList<ContractBase> _contracts;

  private bool _isValidating;

  private IList<Parking> _parkings;

  private ContractBase _selectedContract;

  private Parking _selectedParking;

  public DefaultParkingSelectionPopupViewModel(IDialogViewService dialogViewService, IParkingsManager parkingsManager, IPersonManager personManager, ActivityCenterBySubscriberSelectorViewModel activityCenterBySubscriberSelectorViewModel) :
    base(dialogViewService)
  {
    _parkingsManager = parkingsManager;
    _personManager = personManager;
    ValidateCommand = CommandFactory.CreateCommand(Validate, CommandMode.Async, true);
    ActivityCenterBySubscriberSelectorViewModel = activityCenterBySubscriberSelectorViewModel;
  }

  /// <summary>
  /// Le ViewModel de la popup de saisie de l'établissement par abonné.
  /// </summary>
  public ActivityCenterBySubscriberSelectorViewModel ActivityCenterBySubscriberSelectorViewModel { get; }

  /// <summary>
  /// Indique si l'utilisateur peut changer de contrat.
  /// </summary>
  public bool CanChangeContract
  {
    get => _canChangeContract;
    set => this.Set(ref _canChangeContract, value);
  }

  /// <summary>
  /// Vrai si la validation du formulaire est possible, faux sinon.
  /// </summary>
  public bool CanValidateForm => HasParkings &&
                                 (!ActivityCenterBySubscriberSelectorViewModel.HasActivityCenter || !string.IsNullOrWhiteSpace(ActivityCenterBySubscriberSelectorViewModel.SelectedText));

  /// <summary>
  /// La liste des contrats de l'utilisateur.
  /// </summary>
  public IList<ContractBase> Contracts
  {
    get => _contracts;
    set => this.Set(ref _contracts, value);
  }

  /// <summary>
  /// Vaut vrai s'il y a des parkings, faux sinon.
  /// </summary>
  public bool HasParkings => Parkings?.Count > 0;

  /// <summary>
  /// Vrai si la validation est en cours, faux sinon.
  /// </summary>
  public bool IsValidating
  {
    get => _isValidating;
    set => this.Set(ref _isValidating, value);
  }

  /// <summary>
  /// La liste des parkings.
  /// </summary>
  public IList<Parking> Parkings
  {
    get => _parkings;

    set
    {
      // HasParkings and CanValidateForm are computed from Parkings, so the UI is only told they
      // changed when the list itself changes.
      if (this.Set(ref _parkings, value))
      {
        RaisePropertyChanged(nameof(HasParkings));
        RaisePropertyChanged(nameof(CanValidateForm));
      }
    }
  }

  /// <summary>
  /// Le contrat sélectionné.
  /// </summary>
  public ContractBase SelectedContract
  {
    get => _selectedContract;

    set
    {
      if (this.Set(ref _selectedContract, value))
      {
        // Parkings are limited to the organization of the selected contract; if the contract is
        // null, reading its OrganizationId throws, so the popup always expects a matching contract
        // here.
        Parkings = _parkingsManager.State?.Value?.Where(p => p.Organization.Id == _selectedContract.OrganizationId).ToList();

        // The person's saved default parking wins when it belongs to this organization; otherwise
        // the first parking is taken, and with no parkings the selection becomes null.
        SelectedParking = Parkings?.FirstOrDefault(x => x.Id == _personManager.State.Value.DefaultParking?.Id) ?? Parkings?.FirstOrDefault();

        // The activity center selector follows the contract's organization, which in turn raises
        // OrganizationChanged and refreshes CanValidateForm.
        ActivityCenterBySubscriberSelectorViewModel.OrganizationId = value?.OrganizationId;
      }
    }
  }

  /// <summary>
  /// La mission sélectionnée.
  /// </summary>
  public Parking SelectedParking
  {
    get => _selectedParking;
    set => this.Set(ref _selectedParking, value);
  }

  /// <inheritdoc />
  protected override async Task InitializeAsync()
  {
    // On demande à avoir les données à jour, pas trop, il faut pas que ça ralentisse la connexion.
    await _parkingsManager.UpdateIfNeededAsync(false);
    await _personManager.UpdateIfNeededAsync(false);

    // The selector is started before the contract is chosen, so it is ready when SelectedContract
    // sets its OrganizationId.
    await ActivityCenterBySubscriberSelectorViewModel.StartCommand.ExecuteIfPossibleAsync();

    var currentPerson = _personManager.State.Value;

    var contracts = (await _personManager.GetCurrentPersonActiveContractsAsync())?.ToList();

    // The contract picker is only offered when there are at least two active contracts; null or a
    // single contract locks it.
    CanChangeContract = contracts is { Count: > 1 };

    Contracts = contracts;

    // When no active contract matches the saved default, the first active contract is taken.
    SelectedContract = Contracts?.FirstOrDefault(c => c.Id == currentPerson.DefaultContract?.Id) ?? Contracts?.FirstOrDefault();
  }

  /// <inheritdoc />
  protected override void RegisterToEvents()
  {
    ActivityCenterBySubscriberSelectorViewModel.SelectedTextChanged += OnActivityCenterSelectorStateChanged;
    ActivityCenterBySubscriberSelectorViewModel.OrganizationChanged += OnActivityCenterSelectorStateChanged;
  }

  /// <inheritdoc />
  protected override void UnregisterFromEvents()
  {
    ActivityCenterBySubscriberSelectorViewModel.SelectedTextChanged -= OnActivityCenterSelectorStateChanged;
    ActivityCenterBySubscriberSelectorViewModel.OrganizationChanged -= OnActivityCenterSelectorStateChanged;
  }

  private async Task Validate()
  {
    // The command can run even while the form is invalid, so the same rules are checked again
    // here.
    if (!CanValidateForm || SelectedParking is null)
      return;

    try
    {
      IsValidating = true;

      await _personManager.SubmitDefaultParkingAndContractAsync(SelectedParking, SelectedContract);

      await DefaultValidateAsync();
    }
    finally
    {
      IsValidating = false;
    }
  }

  /// <summary>
  /// Both selector events go to this one handler because each of them can change CanValidateForm.
  /// </summary>
  private void OnActivityCenterSelectorStateChanged()
  {
    RaisePropertyChanged(nameof(CanValidateForm));
  }
}
