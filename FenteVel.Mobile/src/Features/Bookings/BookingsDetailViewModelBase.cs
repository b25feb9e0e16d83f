/*
 * Drives a booking detail page. InitializeAsync shows the cached customer first, then loads the
 * booking by its id from the API, then asks the customer manager to refresh itself. Assigning
 * Booking is the hub: it hands the vehicle to the vehicle-description sub view model and raises
 * change notifications for every property derived from the booking. It then calls the subclass
 * hooks OnBookingSet and SetItinerarySteps, in that order. Later BookingChanged events carrying
 * the same id reassign Booking, so the page refreshes the same way. Commands open the
 * location-description popup, the neighbouring-bookings popup, the passengers modal, or the device
 * map on the departure parking or the destination.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.Entities;
using LORMEVEX.BusinessObject;
using FenteVel.Mobile.Common.Itinerary;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.Features.Carpooling.PassengersManagement;
using FenteVel.Mobile.Features.Vehicle.Description;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Model;
using Pantheon.BusinessObject;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Model.Mathematics;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.Bookings
{
    public abstract class BookingsDetailViewModelBase : DaldeZo.Library.Mobile.ViewModel.PageViewModelBase
    {
        #region Fields

        /// <summary>
        /// Id of the booking this page shows; it drives the initial API load and filters
        /// BookingChanged events in OnBookingUpdated.
        /// </summary>
        private readonly Guid _bookingId;

        private readonly ICustomerManager _customerManager;

        private readonly IMapDeviceService _mapDeviceService;
        private readonly IPersonManager _personManager;

        /// <summary>
        /// Outbound and return itinerary rows bound by the view; this class only stores them and
        /// notifies through Set, and SetItinerarySteps is the hook called after each booking
        /// change.
        /// </summary>
        private List<ItineraryStepCellObservable> _backItinerarySteps;
        private Booking _booking;
        private Customer _customer;

        /// <summary>
        /// Display text bound by the view; nothing in this class assigns it.
        /// </summary>
        private string _duration;

        private List<ItineraryStepCellObservable> _itinerarySteps;

        #endregion

        #region Constructors

        protected BookingsDetailViewModelBase(INavigationViewService navigationViewService, ICustomerManager customerManager,
            IPersonManager personManager, BookingsManager bookingsManager, Guid bookingId, IDialogViewService dialogViewService,
            IMapDeviceService mapDeviceService, VehicleDescriptionViewModel vehicleDescriptionViewModel)
            : base(default(CommandMode), null, true)
        {
            NavigationViewService = navigationViewService;
            _customerManager = customerManager;

            _personManager = personManager;
            BookingsManager = bookingsManager;
            _bookingId = bookingId;
            _mapDeviceService = mapDeviceService;
            DialogViewService = dialogViewService;
            VehicleDescriptionViewModel = vehicleDescriptionViewModel;

            // Registered before any booking is assigned, because the Booking setter writes the
            // vehicle into this sub view model.
            RegisterSubViewModels(VehicleDescriptionViewModel);

            // The parking description command receives the Location to describe as its parameter,
            // so the same command serves any location.
            NavigateToParkingDescriptionCommand = CommandFactory.CreateCommand<Location>(NavigateToLocationDescription, default(CommandMode), false);

            BackCommand = CommandFactory.CreateCommand(NavigateBack);

            ManageCarpoolPassengersCommand = CommandFactory.CreateCommand<PassengersListType>(ManageCarpoolPassengers);
            // The routing, neighbouring-bookings and carbon-information commands are created in
            // CommandMode.Background.
            RouteToDepartureLocationCommand = CommandFactory.CreateCommand(RouteToDepartureAsync, CommandMode.Background);
            RouteToDestinationLocationCommand = CommandFactory.CreateCommand(RouteToDestinationAsync, CommandMode.Background);
            NavigateToNeighboringBookingsCommand = CommandFactory.CreateCommand(NavigateToNeighboringBookingsAsync, CommandMode.Background, false);
            TapOnCarbonDioxideInformationCommand = CommandFactory.CreateCommand(TapOnCarbonDioxideInformation, CommandMode.Background);
        }

        #endregion

        #region Properties

        public string ActivityCenter
        {
            get
            {
                // A blank or whitespace-only activity center gives null rather than a formatted
                // label, e.g. "  " yields null.
                if (Booking == null || string.IsNullOrWhiteSpace(Booking.ActivityCenter))
                {
                    return null;
                }

                return string.Format(AppResources.ActivityCenter_Inline_Format, Booking.ActivityCenter);
            }
        }

        public List<ItineraryStepCellObservable> BackItinerarySteps
        {
            get => _backItinerarySteps;
            set => Set(ref _backItinerarySteps, value);
        }

        public Booking Booking
        {
            get => _booking;
            protected set
            {
                // Everything below runs only when Set reports a change, so reassigning the current
                // value triggers no refresh.
                if (Set(ref _booking, value))
                {
                    // The new value must be non-null here, since Booking.Vehicle is read without a
                    // null check.
                    VehicleDescriptionViewModel.Vehicle = Booking.Vehicle;

                    // Every computed property below reads Booking and has no backing field, so
                    // each one must be re-announced here; a new property derived from Booking must
                    // be added to this list, or the view keeps showing its old value.
                    RaisePropertyChanged(nameof(DepartureParkingName));
                    RaisePropertyChanged(nameof(DestinationLocationName));
                    RaisePropertyChanged(nameof(DepartureParkingAddress));
                    RaisePropertyChanged(nameof(DestinationLocationAddress));
                    RaisePropertyChanged(nameof(DestinationLocationHasInformation));
                    RaisePropertyChanged(nameof(DepartureParkingHasInformation));
                    RaisePropertyChanged(nameof(IsBookingOnDemand));
                    RaisePropertyChanged(nameof(IsNotFree));
                    RaisePropertyChanged(nameof(ItineraryTypeText));
                    RaisePropertyChanged(nameof(CurrentItineraryType));
                    RaisePropertyChanged(nameof(IsPastBooking));
                    RaisePropertyChanged(nameof(BookingKilometersValue));
                    RaisePropertyChanged(nameof(CarbonEmissionLevel));
                    RaisePropertyChanged(nameof(CarbonEmissionEstimationSentence));
                    RaisePropertyChanged(nameof(HasCarbonEmissionEstimation));
                    RaisePropertyChanged(nameof(ActivityCenter));
                    RaisePropertyChanged(nameof(IsCarpooling));
                    RaisePropertyChanged(nameof(IsCarpoolEnabled));
                    RaisePropertyChanged(nameof(IsCritAirAvailable));
                    RaisePropertyChanged(nameof(CritAirImagePath));
                    RaisePropertyChanged(nameof(IsCarbonAndCritAirCellVisible));
                    RaisePropertyChanged(nameof(CanAccessToNeighboringBookings));

                    // The subclass hook runs after the notifications, and SetItinerarySteps runs
                    // last, so both see the new Booking.
                    OnBookingSet();

                    SetItinerarySteps();
                }
            }
        }

        public string BookingKilometersValue
        {
            get
            {
                int km = 0;

                // Past bookings show the recorded EffectiveKilometer, and other bookings show
                // EstimatedKilometers. For example, a past booking with no effective value and an
                // estimate of 120 formats 0, not 120.
                if (Booking != null && Booking.IsPastBooking())
                {
                    km = Booking.EffectiveKilometer.GetValueOrDefault();
                }
                else
                {
                    km = Booking?.EstimatedKilometers ?? 0;
                }

                return string.Format(AppResources.DistanceKilometersFormat, km);
            }
        }

        public bool CanAccessToNeighboringBookings
        {
            // Reads the organization flag through _booking.Contract.Organization, so it needs a
            // loaded booking; NavigateToNeighboringBookingsAsync checks it before building the
            // popup parameter.
            get => _booking.Contract.Organization.SubscribersNameInFOPlanningEnabled;
        }

        public string CarbonEmissionEstimationSentence
        {
            get
            {
                // An empty string when there is no booking or DriverCarbonDioxide is null.
                // Otherwise the value is formatted with at most two decimals before going into the
                // footprint sentence, e.g. 3.456 gives "3.46" and 4 gives "4".
                if (Booking?.DriverCarbonDioxide is not { } carbonEstimation)
                {
                    return string.Empty;
                }

                return string.Format(BookingResource.CarbonFootprint_Display, string.Format("{0:0.##}", carbonEstimation));
            }
        }

        public CarbonEmissionLevel? CarbonEmissionLevel => Booking?.Vehicle?.GetCarbonEmissionLevel();

        public string CritAirImagePath => VehicleExtensions.GetCritAirImagePath(Booking.Vehicle);

        public ItineraryType? CurrentItineraryType => Booking?.GetItineraryType();

        public Customer Customer
        {
            get => _customer;
            private set => Set(ref _customer, value);
        }

        public string DepartureParkingAddress => Booking?.Parking?.GetFormattedAddress();

        public bool DepartureParkingHasInformation
        {
            get
            {
                var departureParkingDescription = Booking?.Parking?.GetParkingDescription();
                // True when the parking has a description, or when it has none but its
                // LocationBase is planning-blocked.
                if (string.IsNullOrEmpty(departureParkingDescription))
                {
                    return Booking?.Parking?.LocationBase?.PlanningBlocked == true;
                }
                return true;
            }
        }

        public string DepartureParkingName => Booking?.Parking?.GetName();

        public string DestinationLocationAddress => Booking?.Destination?.GetFormattedAddress();

        public bool DestinationLocationHasInformation
        {
            get
            {
                // Same rule as for the departure parking, applied to the destination's Description
                // and PlanningBlocked.
                if (string.IsNullOrEmpty(Booking?.Destination?.Description))
                {
                    return Booking?.Destination?.PlanningBlocked == true;
                }
                return true;
            }
        }
        public string DestinationLocationName => Booking?.Destination?.Name;

        public string Duration
        {
            get => _duration;
            set => Set(ref _duration, value);
        }

        public bool HasCarbonEmissionEstimation => Booking?.CarbonDioxide is not null;

        /// <summary>
        /// Carpooling bookings count as on-demand here, as well as OnDemand ones.
        /// </summary>
        public bool IsBookingOnDemand => Booking != null && (Booking.Type == BookingType.OnDemand || Booking.Type == BookingType.Carpooling);

        public abstract bool IsNotFree { get; }

        /// <summary>
        /// The cell is shown when either a carbon estimate or CritAir data exists.
        /// </summary>
        public bool IsCarbonAndCritAirCellVisible => HasCarbonEmissionEstimation || IsCritAirAvailable;

        /// <summary>
        /// IsCarpoolEnabled comes from the booking's contract, while IsCarpooling comes from the
        /// booking itself.
        /// </summary>
        public bool IsCarpoolEnabled => Booking?.Contract is { IsCarpooling : true };

        public bool IsCarpooling => Booking?.IsCarpooling ?? false;

        public bool IsCritAirAvailable => VehicleExtensions.IsCritAirAvailable(Booking.Vehicle);

        public bool IsPastBooking => Booking != null && Booking.IsPastBooking();

        public List<ItineraryStepCellObservable> ItinerarySteps
        {
            get => _itinerarySteps;
            set => Set(ref _itinerarySteps, value);
        }

        public string ItineraryTypeText
        {
            get
            {
                // Unknown itinerary types are labelled as round trips. Any other value not listed
                // throws ArgumentOutOfRangeException, so a new ItineraryType member needs a case
                // here.
                switch (Booking?.GetItineraryType())
                {
                    case null:
                        return string.Empty;
                    case ItineraryType.OneWay:
                        return BookingsResources.OneWay;
                    case ItineraryType.RoundTrip:
                    case ItineraryType.RoundTripWithDestination:
                    case ItineraryType.Unknown:
                        return BookingsResources.RoundTrip;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        public ICommand ManageCarpoolPassengersCommand { get; }

        public ICommand NavigateToNeighboringBookingsCommand { get; }

        public ICommand NavigateToParkingDescriptionCommand { get; set; }

        public ICommand RouteToDepartureLocationCommand { get; }

        public ICommand RouteToDestinationLocationCommand { get; }

        public ICommand TapOnCarbonDioxideInformationCommand { get; set; }

        public VehicleDescriptionViewModel VehicleDescriptionViewModel { get; }

        protected BookingsManager BookingsManager { get; }

        protected IDialogViewService DialogViewService { get; }

        protected INavigationViewService NavigationViewService { get; }

        #endregion

        #region Methods

        /// <summary>
        /// The cached customer is shown at once. The booking is then fetched, and its setter runs
        /// the refresh cascade. The customer refresh comes last, and its result reaches Customer
        /// through OnCustomerUpdated.
        /// </summary>
        protected override async Task InitializeAsync()
        {
            await base.InitializeAsync();

            Customer = _customerManager.State?.Value;

            Booking = await BookingsManager.GetBookingFromApiAsync(_bookingId);

            await _customerManager.UpdateIfNeededAsync();
        }

        protected override void RegisterToEvents()
        {
            // Customer updates reread the manager's cached state. Booking updates are filtered by
            // id in OnBookingUpdated.
            _customerManager.StateUpdated += OnCustomerUpdated;
            BookingsManager.BookingChanged += OnBookingUpdated;
        }

        /// <summary>
        /// Called from the Booking setter after the change notifications and before
        /// SetItinerarySteps.
        /// </summary>
        protected abstract void OnBookingSet();

        protected async Task NavigateBack()
        {
            await NavigationViewService.PopAnyAsync();
        }

        protected abstract void SetItinerarySteps();

        private Task ManageCarpoolPassengers(PassengersListType passengersListType)
        {
            // Opens the PassengersManagement page modally, passing the current booking and which
            // passenger list to show.
            return NavigationViewService.PushModalAsync("PassengersManagement", true, _booking, passengersListType);
        }

        private async Task NavigateToLocationDescription(Location location)
        {
            // Tapping a location opens the popup only when it has a description or is
            // planning-blocked; a location with neither does nothing.
            if (string.IsNullOrEmpty(location.GetLocationDescription()) && !location.PlanningBlocked)
            {
                return;
            }

            await DialogViewService.ShowPopupAsync("LocationDescription", location, true);
        }

        private async Task NavigateToNeighboringBookingsAsync()
        {
            if (!CanAccessToNeighboringBookings)
            {
                return;
            }

            // The popup receives the vehicle id, the theoretical local start and end, the
            // organization flag and this booking's id.
            var popupParameter = new
                NeighboringBookings.NeighboringBookingsPopupParameter(_booking.Vehicle.Id,
                    _booking.TheoreticalStartDateLocal, _booking.TheoreticalEndDateLocal,
                    _booking.Contract.Organization.SubscribersNameInFOPlanningEnabled, _booking.Id);

            await DialogViewService.ShowPopupAsync("NeighboringBookings", popupParameter, true);
        }

        private Task RouteToDepartureAsync()
        {
            // TryGetLocation supplies both the coordinates and the display name. When there is no
            // parking or no location, nothing opens and a completed task is returned.
            if (Booking?.Parking is { } parking && parking.TryGetLocation(out var location, out var locationName))
            {
                return _mapDeviceService.OpenAsync(location, locationName);
            }

            return Task.CompletedTask;
        }

        private Task RouteToDestinationAsync()
        {
            // Only a missing destination is guarded; its geographical location and name are passed
            // on as they are.
            if (Booking?.Destination is null)
            {
                return Task.CompletedTask;
            }

            return _mapDeviceService.OpenAsync(Booking.Destination.GetGeographicalLocation(), Booking.Destination.Name);
        }

        private void TapOnCarbonDioxideInformation()
        {
            // The toast appears only for bookings with at least one passenger and a driver carbon
            // value; its message inserts Booking.CarbonDioxide.
            if (Booking?.Passengers != null && Booking.Passengers.Any())
            {
                if (Booking.DriverCarbonDioxide.HasValue)
                {
                    DialogViewService.ShowToast(string.Format(BookingsResources.DriverCarbonDioxide, Booking.CarbonDioxide), true);
                }
            }
        }

        private void OnBookingUpdated(Booking booking)
        {
            // BookingChanged can carry any booking. Only one with this page's id replaces Booking,
            // which reruns the whole refresh cascade.
            if (booking.Id == _bookingId)
            {
                Booking = booking;
            }
        }

        private void OnCustomerUpdated()
        {
            // A null manager state sets Customer to null.
            Customer = _customerManager.State?.Value;
        }

        #endregion
    }
}
