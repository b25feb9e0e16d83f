/*
 * Lets the user pick a departure parking and, when the contract allows, a destination for a new
 * booking, through map pins or picker popups. The constructor seeds the departure from the booking
 * manager and derives the booking contract from its parking. InitializeAsync refreshes the person,
 * loads the location lists and loads the map once. Both ways of choosing a departure go through
 * SetNewDepartureParking, which recomputes the contract, may clear the destination and warns when
 * destination booking is lost. NextAsync validates the choices, writes them into the booking
 * manager and opens the booking form.
 */
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Control.Page;
using FenteVel.Mobile.Features.Map;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.NewBooking.LocationSelection;

public class LocationSelectionPageViewModel : NewBookingPageViewModelBase
{
    private readonly ICustomerManager _customerManager;
    private readonly IParkingsManager _parkingsManager;
    private readonly IPersonManager _personManager;
    /// <summary>
    /// Derived from the departure parking; it decides whether a destination may be booked and
    /// whether carpooling rules apply.
    /// </summary>
    private ContractBase? _currentDefaultContractForBooking;
    /// <summary>
    /// Preselected in both picker popups; it is recomputed each time Person is set.
    /// </summary>
    private FenteVelLocation? _defaultLocation;
    private FenteVelLocationViewModel? _departureLocation;
    /// <summary>
    /// Both lists are null until InitializeAsync fills them from the booking manager.
    /// </summary>
    private IList<FenteVelLocation>? _departureLocations;
    private IList<FenteVelLocation>? _destinationLocations;
    private FenteVelLocationViewModel? _intermediateLocation;
    /// <summary>
    /// Guards map loading so a later InitializeAsync call does not rebuild the pins.
    /// </summary>
    private bool _isMapLoaded;
    /// <summary>
    /// Holds null until InitializeAsync or a person update assigns it, which is why the getters
    /// check it.
    /// </summary>
    private Person _person = null!;

    public LocationSelectionPageViewModel(ICustomerManager customerManager, INewBookingManager newBookingManager, IPersonManager personManager,
                                          IParkingsManager parkingsManager, INavigationViewService navigationViewService, IDialogViewService dialogViewService,
                                          MapViewModel mapViewModel)
        : base(newBookingManager, navigationViewService, dialogViewService, CommandMode.ErrorHandlingOnly)
    {
        this._customerManager = customerManager;
        this._personManager = personManager;
        this._parkingsManager = parkingsManager;
        MapViewModel = this.AddSubViewModel(mapViewModel);
        MapViewModel.OnSelectedPinChangedCommand = CommandFactory.CreateCommand<IPinObservable>(this.OnSelectedPinChanged, CommandMode.ExclusiveOne);
        SelectDepartureLocationCommand = CommandFactory.CreateCommand(this.SelectDepartureLocationAsync);
        SelectIntermediateLocationCommand = CommandFactory.CreateCommand(this.SelectIntermediateLocationAsync);
        NextCommand = CommandFactory.CreateCommand(this.NextAsync);
        // A back command exists only when assisting a new booking; otherwise it is null.
        BackCommand = newBookingManager.IsAssistingNewBooking()
                          ? CommandFactory.CreateCommand(() => this.NavigationViewService.PopAnyAsync())
                          : null;

        // Carries over a location already in the booking manager. The setter selects a pin now,
        // and InitializeAsync selects it again once the map has its pins.
        DepartureLocation = newBookingManager.Location?.GetViewModel();
        this.CurrentDefaultContractForBooking = newBookingManager.GetDefaultContractFromParking(newBookingManager.Location?.Parking);
    }

    /// <summary>
    /// Computed on each read; the contract setter raises its change notification.
    /// </summary>
    public bool CanAddBookingDestination => this.CurrentDefaultContractForBooking.AllowsBookingDestination();

    public FenteVelLocationViewModel? DepartureLocation
    {
        get => this._departureLocation;
        private set
        {
            // Skips the pin update and notifications when the same location is assigned again.
            if (this._departureLocation == value)
            {
                return;
            }

            this.SetProperty(ref this._departureLocation, value);
            // Keeps the map selection in step with a departure chosen from the popup.
            this.MapViewModel.SelectLocationPin(this._departureLocation);


            OnPropertyChanged(nameof(IsNextButtonEnabled));
        }
    }

    public FenteVelLocationViewModel? IntermediateLocation
    {
        get => this._intermediateLocation;
        private set
        {
            if (this._intermediateLocation == value)
            {
                return;
            }

            this.SetProperty(ref this._intermediateLocation, value);
            // The destination is zoomed to rather than selected, so the departure pin stays
            // selected.
            this.MapViewModel.ZoomOnLocationPin(this._intermediateLocation);

            OnPropertyChanged(nameof(IsNextButtonEnabled));
        }
    }

    /// <summary>
    /// Example: with a person loaded and a departure set, no destination gives true only when the
    /// organization does not require one; choosing a destination always gives true.
    /// </summary>
    public bool IsNextButtonEnabled
    {
        get
        {
            if (this._person == null! || this.DepartureLocation == null!)
            {
                return false;
            }

            // Assumes the person has a default contract, because it is dereferenced without a
            // check.
            return this.IntermediateLocation != null! || !this._person.DefaultContract!.Organization.RequiredDestinationEnabled;
        }
    }

    public MapViewModel MapViewModel { get; }
    public ICommand NextCommand { get; }
    public ICommand SelectDepartureLocationCommand { get; }
    public ICommand SelectIntermediateLocationCommand { get; }
    /// <summary>
    /// The setter always notifies CanAddBookingDestination, even when SetProperty finds no change.
    /// </summary>
    private ContractBase? CurrentDefaultContractForBooking
    {
        get => this._currentDefaultContractForBooking;
        set
        {
            this.SetProperty(ref this._currentDefaultContractForBooking, value);
            OnPropertyChanged(nameof(CanAddBookingDestination));
        }
    }
    
    /// <summary>
    /// Write-only, so that each assignment also recomputes the default location from the current
    /// lists.
    /// </summary>
    private Person Person
    {
        set
        {
            this._person = value;
            this._defaultLocation = this.GetPersonDefaultLocation();
        }
    }

    protected override async Task InitializeAsync(object? parameter)
    {
        await this._personManager.UpdateIfNeededAsync();

        // On the first pass the departure list is still null, so the default location computed
        // here falls back to the parking's own location. The line after the lists load recomputes
        // it.
        this.Person = this._personManager.State?.Value!;
        OnPropertyChanged(nameof(IsNextButtonEnabled));
        this._departureLocations = this.NewBookingManager.ListLocations;
        this._destinationLocations = this.NewBookingManager.ListDestinationLocations;
        // When assisting, the first departure location is the default; otherwise the person's
        // default parking is used.
        this._defaultLocation = this.NewBookingManager.IsAssistingNewBooking()
                                    ? this._departureLocations.FirstOrDefault()
                                    : this.GetPersonDefaultLocation();
        if (!this._isMapLoaded)
        {
            // When destinations are allowed, the map shows departure and destination locations
            // merged by parking equality, so a parking in both lists gets one pin. Otherwise only
            // departures are shown. This uses the contract derived in the constructor.
            var basePlaces = this.CanAddBookingDestination ? this._departureLocations?.Union(this._destinationLocations ?? new List<FenteVelLocation>(), new ParkingLocationEqualityComparer()) : this._departureLocations;
            var mapLocations = basePlaces!.Select(l => l.GetViewModel());
            // The map is started before its pins are set, and the departure pin is selected only
            // after they exist.
            await this.MapViewModel.StartCommand.ExecuteIfPossibleAsync();
            await this.MapViewModel.InitializeMap(mapLocations);
            this.MapViewModel.SelectLocationPin(this.DepartureLocation);
            this._isMapLoaded = true;
        }
    }

    /// <summary>
    /// Person updates recompute the default location; IsNextButtonEnabled is not re-notified by
    /// them.
    /// </summary>
    protected override void RegisterToEvents() => this._personManager.StateUpdated += this.OnPersonUpdated;
    protected override void UnregisterFromEvents() => this._personManager.StateUpdated -= this.OnPersonUpdated;

    /// <summary>
    /// Prefers the departure-list entry whose parking Id matches the default parking and falls back
    /// to converting that parking. Returns null when the person or the parking is missing.
    /// </summary>
    private FenteVelLocation? GetPersonDefaultLocation()
    {
        if (this._person?.DefaultParking != null!)
        {
            return this._departureLocations?.FirstOrDefault(l => l.Parking?.Id == this._person.DefaultParking!.Id)
                   ?? this._person.DefaultParking!.ToFenteVelLocation();
        }

        return null;
    }

    /// <summary>
    /// A destination with a parking is reset when its organization differs from the departure's or
    /// when it is the departure parking itself. Destinations without a parking are kept.
    /// </summary>
    private bool IntermediateParkingNeedsReset(Parking selectedDepartureParking) => this.IntermediateLocation?.FenteVelLocation?.Parking != null! && (
        !this.IntermediateLocation.FenteVelLocation.Parking.HasSameOrganizationAs(selectedDepartureParking) || this.IntermediateLocation.FenteVelLocation.Parking.IsSame(selectedDepartureParking));

    /// <summary>
    /// Example: the old contract allows destinations, a destination is chosen, and the new contract
    /// does not allow them, so this returns true with a message. Every other combination returns
    /// false.
    /// </summary>
    private (bool IsDifferent, string? Message) IsContractEntitlementDifferent(ContractBase? previousContract, ContractBase? newContract)
    {
        if (previousContract.AllowsBookingDestination() && this.IntermediateLocation != null! && !newContract.AllowsBookingDestination())
        {
            return (true, NewBookingResources.ContractDoesNotEnableBookingDestination);
        }

        return (false, null);
    }

    private async Task NextAsync()
    {
        // Without a departure, Next does nothing.
        if (this.DepartureLocation != null!)
        {
            if (this.IntermediateLocation == null!)
            {
                // When the organization requires a destination, a toast is shown and navigation
                // stops.
                if (this._person!.DefaultContract!.Organization.RequiredDestinationEnabled)
                {
                    this.DialogViewService.ShowToast(NewBookingResources.DestinationMandatoryErrorMessage);
                    return;
                }

                // Carpooling contracts warn about an empty destination until the person has
                // accepted it. Cancelling stops navigation, and "understood" records the
                // acceptance before the booking goes on.
                if (this.CurrentDefaultContractForBooking.AllowsCarpoolingBooking() && !this._person.AcceptedCarpoolingDestination)
                {
                    var emptyDestinationResult = await this.DialogViewService.ShowPopupAsync<EmptyDestinationWarningPopupResult>("EmptyDestinationWarning");
                    if (!emptyDestinationResult.IsConfirmed)
                    {
                        return;
                    }

                    if (emptyDestinationResult.IsUnderstood)
                    {
                        await this._personManager.AcceptEmptyDestinationWarningAsync();
                    }
                }
            }

            this.NewBookingManager.SetLocation(this.DepartureLocation.FenteVelLocation!);
            // A free address whose Id is still 0 goes to the parkings manager before being stored
            // as the destination.
            if (this.IntermediateLocation != null! && this.IntermediateLocation.FenteVelLocation!.IsFreeLocation && this.IntermediateLocation.LocationBase.Id == 0)
            {
                await this._parkingsManager.CreateOrGetLocationIdFromAddressAsync(this.IntermediateLocation.LocationBase);
            }

            // The destination is written only when the contract allows it; otherwise the manager's
            // value is left as it was.
            if (this.CanAddBookingDestination)
            {
                this.NewBookingManager.SetIntermediateLocation(this.IntermediateLocation?.FenteVelLocation);
            }

            this.NewBookingManager.SetContract(this.CurrentDefaultContractForBooking!);
            // The distance includes the destination only under the same contract rule as above.
            await this.NewBookingManager.SetEstimatedDistanceAsync(this.DepartureLocation.FenteVelLocation!, this.CanAddBookingDestination ? this.IntermediateLocation?.FenteVelLocation : null);
            await this.NavigationViewService.NewPushInModalAsync("NewBookingForm");
        }
    }

    private async Task OnSelectedPinChanged(IPinObservable pinViewModel)
    {
        // Only location pins are handled; any other pin type is ignored.
        if (pinViewModel is not LocationPinViewModel parkingPinViewModel)
        {
            return;
        }

        // A pin whose parking Id matches no departure location, such as a destination-only pin, is
        // rejected with a toast naming the pin.
        if (this._departureLocations!.All(p => p.Parking.Id != parkingPinViewModel.FenteVelLocationViewModel.FenteVelLocation.Parking?.Id))
        {
            this.DialogViewService.ShowToast(string.Format(NewBookingResources.LocationCannotBeDepartureParkingAlert, pinViewModel.Title));
            return;
        }

        await this.SetNewDepartureParking(parkingPinViewModel.FenteVelLocationViewModel!);
    }

    private async Task SelectDepartureLocationAsync()
    {
        // The third argument, which the destination picker fills from FreeDestinationsEnabled, is
        // false for departures.
        var selectedLocation = await this.DialogViewService.ShowPopupAsync<LocationSelectionParameter, FenteVelLocation?>("LocationPicker",
                                                                                                           new LocationSelectionParameter(this._departureLocations!,
                                                                                                               this._defaultLocation, false));
        if (selectedLocation != null!)
        {
            await this.SetNewDepartureParking(selectedLocation.GetViewModel());
        }
    }

    private async Task SelectIntermediateLocationAsync()
    {
        var departureParking = this.DepartureLocation?.FenteVelLocation?.Parking;
        // With a departure set, destinations barred by the customer's organization rules and the
        // departure parking itself are filtered out. Without a departure, the full list is
        // offered.
        var baseDestinationLocation = departureParking != null!
                                          ? this._destinationLocations!.Where(
                                              p => !this._customerManager.State!.Value.HasOrganizationRestrictionsForParkings(departureParking, p.Parking)
                                                   && !p.Parking.IsSame(departureParking)).ToList()
                                          : this._destinationLocations;
        var selectedLocation = await this.DialogViewService.ShowPopupAsync<LocationSelectionParameter, FenteVelLocation?>("LocationPicker",
            new LocationSelectionParameter(baseDestinationLocation!, this._defaultLocation, this._person.DefaultContract.Organization.FreeDestinationsEnabled));
        if (selectedLocation != null!)
        {
            // Free-location pins other than the departure's are cleared before the new destination
            // is set.
            this.MapViewModel.ClearFreeLocationPinsButNot(this.DepartureLocation?.FenteVelLocation);
            this.IntermediateLocation = selectedLocation.GetViewModel();
        }
    }

    private async Task SetNewDepartureParking(FenteVelLocationViewModel selectedDepartureLocation)
    {
        // Order matters: the entitlement check reads the old contract and the current destination
        // before either is changed. Resetting the destination first would hide the lost
        // destination from the check.
        this.DepartureLocation = selectedDepartureLocation;
        var defaultContractForBooking = this.NewBookingManager.GetDefaultContractFromParking(selectedDepartureLocation.FenteVelLocation!.Parking);
        var isContractEntitlementDifferent = this.IsContractEntitlementDifferent(this.CurrentDefaultContractForBooking, defaultContractForBooking);
        this.CurrentDefaultContractForBooking = defaultContractForBooking;
        if (this.IntermediateParkingNeedsReset(selectedDepartureLocation.FenteVelLocation.Parking))
        {
            this.IntermediateLocation = null;
        }

        // The warning is shown after the new state is in place, and its result is ignored.
        if (isContractEntitlementDifferent.IsDifferent && !string.IsNullOrEmpty(isContractEntitlementDifferent.Message))
        {
            await this.DialogViewService.ShowPopupAsync<BottomPopupParameter, bool>(nameof(DialogViewType.Bottom),
                                                                                    new BottomPopupParameter(AppResources.GlobalErrorTitle, isContractEntitlementDifferent.Message,
                                                                                                             AppResources.GlobalErrorActionText, messageType: MessageType.Warning));
        }
    }

    /// <summary>
    /// Reassigning Person also recomputes the default location from the current lists.
    /// </summary>
    private void OnPersonUpdated() => this.Person = this._personManager.State?.Value!;
}
