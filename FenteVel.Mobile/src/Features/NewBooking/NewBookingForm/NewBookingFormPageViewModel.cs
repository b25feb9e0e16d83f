/*
 * Backs the new-booking form page, copying each user choice (contract type, contract, rate type,
 * rate category, trunk capacity, seats, distance and dates) into NewBookingManager and its
 * BookingCreateParameter. InitializeAsync loads the lists and date bounds from the manager and
 * then restores any stored choices. Property setters cascade: a contract type filters the
 * contracts and picks the first one, a contract reloads its rate types and resets seats and trunk
 * capacity, and a rate type starts a date check that can move the date bounds and dates. NextAsync
 * checks driver licence compatibility and payment card needs, then loads vehicles and opens the
 * carpool, vehicle selection or planning page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.Mobile.Common.DateTimePicker;
using FenteVel.Mobile.Common.DateTimePicker.Calendar;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Common.SegmentedControl;
using FenteVel.Mobile.Control.Page;
using FenteVel.Mobile.Features.Bookings.Assistant;
using FenteVel.Mobile.Features.Invoices.Resources;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.Services.Api;
using FenteVel.Mobile.i18n;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Model.Mathematics;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.NewBooking.NewBookingForm;

public class NewBookingFormPageViewModel : NewBookingPageViewModelBase
{
	private readonly IContractApiService _contractApiService;
	private readonly BookingsManager _bookingsManager;
	private readonly DriverLicenseCompatibilityForBookingManager _driverLicenseCompatibilityForBookingManager;
	private readonly INewCarpoolBookingManager _newCarpoolBookingManager;
	private readonly IPersonManager _personManager;

	private IList<ContractBase> _allContracts = null!;
	private PersonBase? _assistedDriver;
	/// <summary>
	/// Holds only the contracts from _allContracts whose Professional flag matches the selected
	/// segment; the contract picker lists this subset.
	/// </summary>
	private ObservableCollection<ContractBase> _contracts = null!;
	private ObservableCollection<SegmentCellObservable> _contractsTypesSegmentCells = null!;
	private float? _estimatedKilometers;
	/// <summary>
	/// Becomes true once the user has confirmed both card prompts, even if adding the card then
	/// fails. Later Next presses then re-fetch the contract instead of prompting straight away.
	/// </summary>
	private bool _hasAlreadyAttemptedToAddCard = false;
	private bool _isContractTypeEnabled;
	/// <summary>
	/// These bounds are passed to the calendar picker. They start from NotBefore/NotAfter in
	/// InitializeAsync and are replaced by each date check.
	/// </summary>
	private DateTime _maximumDateTime;
	private DateTime _minimumDateTime;
	private bool _moreCriteriaIsExpanded;
	private int _passengers;
	private List<RateCategory>? _rateCategories;
	private ObservableCollection<RateType> _ratesTypes = null!;
	private ContractBase? _selectedContract;
	private SegmentCellObservable _selectedContractType = null!;
	private FenteVelLocation _selectedLocation = null!;
	private RateCategory? _selectedRateCategory;
	private RateType? _selectedRateType;
	private KeyValuePair<string, int> _selectedTrunkCapacity;
	private DateTime _theoreticalEndDate;
	private DateTime _theoreticalStartDate;
	private List<KeyValuePair<string, int>> _trunkCapacities = null!;

	public NewBookingFormPageViewModel(IContractApiService contractApiService, BookingsManager bookingsManager,
		DriverLicenseCompatibilityForBookingManager driverLicenseCompatibilityForBookingManager,
		INewBookingManager newBookingManager, INewCarpoolBookingManager newCarpoolBookingManager, IPersonManager personManager,
		INavigationViewService navigationViewService, IDialogViewService dialogViewService)
		: base(newBookingManager, navigationViewService, dialogViewService)
	{
		_contractApiService = contractApiService;
		_bookingsManager = bookingsManager;
		_driverLicenseCompatibilityForBookingManager = driverLicenseCompatibilityForBookingManager;
		_newCarpoolBookingManager = newCarpoolBookingManager;
		_personManager = personManager;
		BackCommand = CommandFactory.CreateCommand(() => NavigationViewService.PopAnyAsync(null, true), CommandMode.Single, true);
		SelectContractCommand = CommandFactory.CreateCommand(SelectContractAsync);
		SelectRateTypeCommand = CommandFactory.CreateCommand(SelectRateTypeAsync);
		SelectTrunkCapacityCommand = CommandFactory.CreateCommand(SelectTrunkCapacityAsync);
		SelectRateCategoryCommand = CommandFactory.CreateCommand(SelectRateCategoryAsync);
		SelectDateCommand = CommandFactory.CreateCommand<DateSelectionType>(SelectDateAsync);
		NextCommand = CommandFactory.CreateCommand(NextAsync);

		// The order matters: index 0 must be Professional and index 1 Personal, because
		// InitializeContracts picks segments by index.
		ContractsTypesSegmentCells = new ObservableCollection<SegmentCellObservable> { new(NewBookingResources.NewBookingForm_Professional), new(NewBookingResources.NewBookingForm_Personal) };
	}

	public string? AssistedDriverName => BookingDriverFormatter.GetPersonFormattedName(AssistedDriver, _personManager);

	public ObservableCollection<SegmentCellObservable> ContractsTypesSegmentCells
	{
		get => _contractsTypesSegmentCells;
		set => SetProperty(ref _contractsTypesSegmentCells, value);
	}

	public float? EstimatedKilometers
	{
		get => _estimatedKilometers;
		set
		{
			if (SetProperty(ref _estimatedKilometers, value))
			{
				// A null value clears the manager's estimate; any other value is stored as a
				// distance in kilometers.
				NewBookingManager.SetEstimatedDistance(value.HasValue ? new Distance(value.Value, DistanceUnit.Kilometer) : null);
				OnPropertyChanged(nameof(IsNextButtonEnabled));
			}
		}
	}

	public bool IsAssistedDriverVisible => AssistedDriver != null;

	public bool IsContractTypeEnabled
	{
		get => _isContractTypeEnabled;
		set => SetProperty(ref _isContractTypeEnabled, value);
	}

	/// <summary>
	/// For a null distance the lifted comparison is false, so Next needs a contract, a rate type
	/// and a distance above zero.
	/// </summary>
	public bool IsNextButtonEnabled => SelectedContract != null && SelectedRateType != null && _estimatedKilometers > 0f;

	public bool MoreCriteriaIsExpanded
	{
		get => _moreCriteriaIsExpanded;
		set => SetProperty(ref _moreCriteriaIsExpanded, value);
	}

	public ICommand NextCommand { get; }

	public int Passengers
	{
		get => _passengers;
		set
		{
			if (SetProperty(ref _passengers, value))
			{
				// Zero seats is stored as null. The carpool lookup in ProceedToVehiclesSearch then
				// counts null as 1 seat.
				NewBookingManager.BookingCreateParameter.Seats = Passengers == 0 ? null : (byte?)Passengers;
			}
		}
	}

	public ICommand SelectContractCommand { get; }

	public ICommand SelectDateCommand { get; }

	public ContractBase? SelectedContract
	{
		get => _selectedContract;
		private set
		{
			// The cascade runs only on a real change. Setting null stores null but leaves the
			// manager's contract and the rate type list untouched.
			if (_selectedContract != value)
			{
				SetProperty(ref _selectedContract, value);

				if (value == null) return;

				NewBookingManager.SetContract(SelectedContract);

				// The rate type list is rebuilt for the new contract. Selecting its first entry
				// goes through the SelectedRateType setter, which updates the manager and starts a
				// date check. After that, seats and trunk capacity are reset, so changing the
				// contract discards those two choices.
				_ratesTypes = new ObservableCollection<RateType>(NewBookingManager.BookingCreateParameter.ListRateTypeFromContract(value));
				SelectedRateType = _ratesTypes.FirstOrDefault();
				Passengers = 0;
				// _trunkCapacities must already be loaded here; InitializeAsync fills it before
				// any contract is selected.
				SelectedTrunkCapacity = _trunkCapacities.FirstOrDefault();
			}
		}
	}

	public SegmentCellObservable SelectedContractType
	{
		get => _selectedContractType;
		set
		{
			if (_selectedContractType != value)
			{
				SetProperty(ref _selectedContractType, value);

				// The segment type is found by comparing its text with the Professional resource,
				// so any other segment counts as personal.
				var isPro = value.Text == NewBookingResources.NewBookingForm_Professional;
				_contracts = new ObservableCollection<ContractBase>(_allContracts.Where(c => isPro ? c.Professional : !c.Professional));

				// When no contract matches, SelectedContract keeps its previous value but the rate
				// types are cleared.
				if (_contracts.Count > 0)
				{
					SelectedContract = _contracts[0];
					return;
				}

				_ratesTypes = null!;
				OnPropertyChanged(nameof(IsNextButtonEnabled));
			}
		}
	}

	public RateCategory? SelectedRateCategory
	{
		get => _selectedRateCategory;
		private set
		{
			// Guid.Empty marks the synthetic "all vehicle categories" entry built in
			// RateCategories; it reaches the manager as null.
			if (SetProperty(ref _selectedRateCategory, value))
				NewBookingManager.SetRateCategory(SelectedRateCategory.Id == Guid.Empty ? null : SelectedRateCategory);
		}
	}

	public RateType? SelectedRateType
	{
		get => _selectedRateType;
		private set
		{
			if (_selectedRateType != value)
			{
				SetProperty(ref _selectedRateType, value);

				if (value != null)
				{
					NewBookingManager.SetRateType(SelectedRateType);
					// The date check is not awaited, so the setter returns before the dates are
					// adjusted. CheckDateAsync raises IsNextButtonEnabled again when it finishes.
					CheckDateAsync().SafeFireAndForget();
				}

				OnPropertyChanged(nameof(IsNextButtonEnabled));
			}
		}
	}

	public KeyValuePair<string, int> SelectedTrunkCapacity
	{
		get => _selectedTrunkCapacity;
		private set
		{
			if (SetProperty(ref _selectedTrunkCapacity, value))
				NewBookingManager.BookingCreateParameter.TrunkCapacity = (VehicleTrunkCapacity)SelectedTrunkCapacity.Value;
		}
	}

	public ICommand SelectRateCategoryCommand { get; }

	public ICommand SelectRateTypeCommand { get; }

	public ICommand SelectTrunkCapacityCommand { get; }

	public DateTime TheoreticalEndDate
	{
		get => _theoreticalEndDate;
		set
		{
			if (SetProperty(ref _theoreticalEndDate, value))
				NewBookingManager.BookingCreateParameter.TheoreticalEndDate = TheoreticalEndDate;
		}
	}

	public DateTime TheoreticalStartDate
	{
		get => _theoreticalStartDate;
		set
		{
			if (SetProperty(ref _theoreticalStartDate, value))
				NewBookingManager.BookingCreateParameter.TheoreticalStartDate = TheoreticalStartDate;
		}
	}

	private PersonBase? AssistedDriver
	{
		get => _assistedDriver;
		set
		{
			if (SetProperty(ref _assistedDriver, value))
			{
				OnPropertyChanged(nameof(IsAssistedDriverVisible));
				OnPropertyChanged(nameof(AssistedDriverName));
			}
		}
	}

	/// <summary>
	/// The list is built once and then cached: first the "all vehicle categories" entry with
	/// Guid.Empty, then the manager's categories. Later changes to the manager's list are not
	/// picked up.
	/// </summary>
	private List<RateCategory> RateCategories
	{
		get
		{
			if (_rateCategories == null)
			{
				_rateCategories = new List<RateCategory> { new() { Name = NewBookingResources.NewBookingForm_AllVehicleCategories, Id = Guid.Empty } };
				_rateCategories.AddRange(NewBookingManager.BookingCreateParameter.ListRateCategory);
			}

			return _rateCategories;
		}
	}

	#region LifeCycle

	/// <summary>
	/// The order is required. The lists must be loaded before InitializeContracts, because the
	/// contract type setter reads _allContracts and the contract setter reads _trunkCapacities. The
	/// stored contract, rate type, seats and trunk capacity are captured first, because selecting a
	/// contract overwrites the manager's contract and rate type and resets seats and trunk
	/// capacity.
	/// </summary>
	protected override Task InitializeAsync(object? parameter)
	{
		_selectedLocation = NewBookingManager.Location;
		_allContracts = NewBookingManager.BookingCreateParameter.ListContractFromParking(_selectedLocation.Parking);
		_trunkCapacities = NewBookingManager.BookingCreateParameter.ListTrunkCapacity;
		TheoreticalStartDate = NewBookingManager.BookingCreateParameter.TheoreticalStartDate;
		TheoreticalEndDate = NewBookingManager.BookingCreateParameter.TheoreticalEndDate;
		_minimumDateTime = NewBookingManager.BookingCreateParameter.NotBefore;
		_maximumDateTime = NewBookingManager.BookingCreateParameter.NotAfter;
		AssistedDriver = NewBookingManager.AssistedDriver;
		var storedContract = NewBookingManager.Contract;
		var storedRateType = NewBookingManager.RateType;
		var storedSeats = NewBookingManager.BookingCreateParameter.Seats;
		var storedTrunkCapacity = NewBookingManager.BookingCreateParameter.TrunkCapacity;

		InitializeContracts();

		// InitializeContracts may already have selected _contracts[0]. This line changes the
		// selection only when the stored contract is a different one.
		SelectedContract = storedContract ?? _contracts.FirstOrDefault();
		// Selecting the contract has already chosen its first rate; this line only replaces it
		// with the rate held by the manager when that rate belongs to the selected contract.
		SelectedRateType = _ratesTypes?.FirstOrDefault(r => r.Id == storedRateType?.Id) ?? _ratesTypes?.FirstOrDefault();
		EstimatedKilometers = NewBookingManager.EstimatedDistance.HasValue ? (float)NewBookingManager.EstimatedDistance.Value.Kilometers : null;
		Passengers = storedSeats ?? 0;
		// The stored capacity is matched by its int value. If nothing matches, the default pair
		// (null key, value 0) is selected.
		SelectedTrunkCapacity = storedTrunkCapacity.HasValue ? _trunkCapacities.FirstOrDefault(tc => tc.Value == (int)storedTrunkCapacity.Value) : _trunkCapacities.FirstOrDefault();
		SelectedRateCategory = NewBookingManager.RateCategory ?? RateCategories.FirstOrDefault();

		return Task.CompletedTask;
	}

	/// <summary>
	/// Only the dates are re-read from the manager when the page updates; all other selections keep
	/// their current values.
	/// </summary>
	protected override Task UpdateAsync(object? parameter)
	{
		TheoreticalStartDate = NewBookingManager.BookingCreateParameter.TheoreticalStartDate;
		TheoreticalEndDate = NewBookingManager.BookingCreateParameter.TheoreticalEndDate;

		return Task.CompletedTask;
	}

	#endregion

	#region Methods

	/// <summary>
	/// The manager validates the range for the current rate type. Its bounds replace the picker
	/// limits, and the returned dates are rounded up before their setters push them back to the
	/// manager.
	/// </summary>
	private async Task BookingCreateCheckDate()
	{
		var result = await NewBookingManager.CheckDateAsync(SelectedRateType!, TheoreticalStartDate, TheoreticalEndDate);
		_minimumDateTime = result.NotBefore;
		_maximumDateTime = result.NotAfter;
		TheoreticalStartDate = result.TheoreticalStartDate.RoundUp();
		TheoreticalEndDate = result.TheoreticalEndDate.RoundUp();
	}

	/// <summary>
	/// IsNextButtonEnabled is raised both before and after the awaited check, so bound views
	/// refresh on each side of it. The check is skipped when the contract or the rate type is
	/// missing.
	/// </summary>
	private async Task CheckDateAsync()
	{
		OnPropertyChanged(nameof(IsNextButtonEnabled));

		if (SelectedContract != null && SelectedRateType != null)
			await BookingCreateCheckDate();

		OnPropertyChanged(nameof(IsNextButtonEnabled));
	}

	private void InitializeContracts()
	{
		// Without a stored contract, the segment follows the first contract's Professional flag,
		// and an empty list gives Personal. With a stored contract, the segment follows that
		// contract's flag.
		SelectedContractType = NewBookingManager.Contract == null ? _allContracts.Count > 0 && _allContracts[0].Professional ? ContractsTypesSegmentCells[0] : ContractsTypesSegmentCells[1] : NewBookingManager.Contract.Professional ? ContractsTypesSegmentCells[0] : ContractsTypesSegmentCells[1];
		// The toggle is enabled only when a contract of the other type exists. For example, if
		// every contract is professional and Professional is selected, the toggle is disabled.
		IsContractTypeEnabled = _allContracts.Any(c => (SelectedContractType.Text == NewBookingResources.NewBookingForm_Professional ? !c.Professional : c.Professional));
	}

	private async Task NextAsync()
	{
		// Get verification status
		var driverLicenseCompatibilityCheckStatus = await _driverLicenseCompatibilityForBookingManager.IsDriverLicenseStateCompatibleWithBooking(await NewBookingManager.GetSelectedContractDriverLicenseRequiredForBookingStatusAsync());
		// Return if the driver license is not compatible
		if (!driverLicenseCompatibilityCheckStatus)
			return;

		// If `SelectedContract` needs a payment card
		if (SelectedContract!.NeedsPaymentCard())
		{
			// If `_hasAlreadyAttemptedToAddCard` is False
			if (!_hasAlreadyAttemptedToAddCard)
			{
				// A card must be added here before the search runs. If the user leaves or adding
				// the card fails, nothing happens.
				if (await TryAddCardToContractAsync(SelectedContract!.Id))
					await ProceedToVehiclesSearch();
			}
			// `_hasAlreadyAttemptedToAddCard` is True
			// Check if the contract needs a payment card
			else
			{
				// The payment card state might have changed meanwhile.
				await RefreshContractAndTryToProceed();
			}
		}
		// Proceed with vehicle search
		else
		{
			await ProceedToVehiclesSearch();
		}
	}

	private async Task ProceedToVehiclesSearch()
	{
		await NewBookingManager.GetVehiclesAsync();

		// Carpooling is offered only for a carpooling contract with an intermediate destination
		// set. The vehicles are already loaded, so either path has them.
		if (NewBookingManager.Contract is { IsCarpooling: true } && NewBookingManager.IntermediateDestination != null)
		{
			var carpoolingEntryExistsForThisTrip = await _bookingsManager.HasCarpoolingForTravelAsync(NewBookingManager.Location.Parking.Id, NewBookingManager.IntermediateDestination.Location.ToLocation(), NewBookingManager.BookingCreateParameter.TheoreticalStartDate,
				NewBookingManager.BookingCreateParameter.Seats ?? 1, NewBookingManager.BookingCreateParameter.DriverId, NewBookingManager.Contract.Id);

			if (carpoolingEntryExistsForThisTrip)
			{
				var shouldPickCarpool = await DialogViewService.ShowPopupAsync<bool>("SuggestCarpooling", true);
				if (shouldPickCarpool)
				{
					// The carpool manager is seeded with the departure, destination and start date
					// of this booking before matching bookings are loaded. The early return skips
					// the vehicle pages.
					await _newCarpoolBookingManager.StartCreationAsync(CarpoolingPathMode.BookingCreation);
					_newCarpoolBookingManager.CurrentCarpoolBookingCreateParameter.StartLocationId = NewBookingManager.Location.Location.Id;
					_newCarpoolBookingManager.CurrentCarpoolBookingCreateParameter.DestinationLocationId = NewBookingManager.IntermediateDestination.Location.Id;
					_newCarpoolBookingManager.DepartureLocation = NewBookingManager.Location;
					_newCarpoolBookingManager.DestinationLocation = NewBookingManager.IntermediateDestination;
					_newCarpoolBookingManager.CurrentCarpoolBookingCreateParameter.StartDate = NewBookingManager.BookingCreateParameter.TheoreticalStartDate;

					await _newCarpoolBookingManager.GetBookingsForCarpoolingAsync();
					await NavigationViewService.NewPushInModalAsync("CarpoolSelection", null, true);
					return;
				}
			}
		}

		// If at least one vehicle can be booked, the selection page opens; otherwise the planning
		// page opens.
		var isVehicleFound = NewBookingManager.BookingCreateParameter.ListVehicle.Any(v => v.CanBook);
		if (isVehicleFound)
			await NavigationViewService.NewPushInModalAsync("VehicleSelection", null, true);
		else
			await NavigationViewService.NewPushInModalAsync("VehiclePlanning", null, true);
	}

	private async Task RefreshContractAndTryToProceed()
	{
		// The decision uses the freshly fetched contract, while the card attempt still targets
		// SelectedContract's id.
		var contractWithDriver = await _contractApiService.GetContractAsync(SelectedContract!.Id);
		if (contractWithDriver.NeedsPaymentCard())
		{
			if (await TryAddCardToContractAsync(SelectedContract!.Id))
				await ProceedToVehiclesSearch();
		}
		else
		{
			await ProceedToVehiclesSearch();
		}
	}

	private async Task SelectContractAsync()
	{
		// A null result means the picker was dismissed, so the selection stays unchanged.
		var contract = await DialogViewService.ShowPopupAsync<PickerPopupParameter<ContractBase>, ContractBase>("ContractPicker", new PickerPopupParameter<ContractBase>(_contracts, SelectedContract));
		if (contract != null)
			SelectedContract = contract;
	}

	private Task SelectDateAsync(DateSelectionType dateSelectionType)
		=> NavigationViewService.NewPushInModalAsync("NewBookingCalendarTimePicker", new CalendarTimePickerRangeParameter(_minimumDateTime, _maximumDateTime, dateSelectionType, TheoreticalStartDate, TheoreticalEndDate), true);

	private async Task SelectRateCategoryAsync()
	{
		var rateCategory = await DialogViewService.ShowPopupAsync<PickerPopupParameter<RateCategory>, RateCategory>("RateCategoryPicker", new PickerPopupParameter<RateCategory>(RateCategories, SelectedRateCategory!));
		if (rateCategory != null)
			SelectedRateCategory = rateCategory;
	}

	private async Task SelectRateTypeAsync()
	{
		var rateType = await DialogViewService.ShowPopupAsync<PickerPopupParameter<RateType>, RateType>("RateTypePicker", new PickerPopupParameter<RateType>(_ratesTypes!, SelectedRateType));
		if (rateType != null)
			SelectedRateType = rateType;
	}

	private async Task SelectTrunkCapacityAsync()
	{
		var trunkCapacity = await DialogViewService.ShowPopupAsync<PickerPopupParameter<KeyValuePair<string, int>>, KeyValuePair<string, int>>("TrunkCapacityPicker", new PickerPopupParameter<KeyValuePair<string, int>>(_trunkCapacities, SelectedTrunkCapacity));
		// KeyValuePair is a struct, so a dismissed picker is detected as the default pair (null
		// key, 0) rather than as null.
		if (!Equals(trunkCapacity, default(KeyValuePair<string, int>)))
			SelectedTrunkCapacity = trunkCapacity;
	}

	private async Task<bool> TryAddCardToContractAsync(Guid contractId)
	{
		// The `is false` makes userWantsToLeave true when this popup returns false. The
		// confirmation popup is shown only if the user did not leave here. Leaving at either step
		// returns false without setting _hasAlreadyAttemptedToAddCard.
		var userWantsToLeave = await DialogViewService.ShowPopupAsync<BottomPopupParameter, bool>(
			"Bottom",
			new BottomPopupParameter(
				AppResources.GlobalErrorTitle,
				InvoicesResources.NoCardForCurrentContractMessage,
				InvoicesResources.AddCard,
				NewBookingResources.Leave,
				messageType: MessageType.Warning),
			true) is false;

		if (userWantsToLeave is false)
			userWantsToLeave = await DialogViewService.ShowPopupAsync<Contract, bool>("AddCardToContractConfirmation", await _contractApiService.GetContractAsync(contractId), true) is false;

		if (userWantsToLeave)
			return false;

		_hasAlreadyAttemptedToAddCard = true;
		var hasCardBeenSuccessfullyAdded = await DialogViewService.ShowPopupAsync<Guid, bool>("AddCardToContract", contractId);

		if (hasCardBeenSuccessfullyAdded)
			DialogViewService.ShowToast(InvoicesResources.CardSuccessfullyAdded);

		return hasCardBeenSuccessfullyAdded;
	}

	#endregion
}
