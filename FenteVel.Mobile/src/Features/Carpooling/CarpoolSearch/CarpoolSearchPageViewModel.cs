/*
 * Drives the carpool search form, where the user picks a departure, a destination, a start date
 * and a seat count through location picker popups or map pins. Seats and start date are written
 * into the shared NewCarpoolBookingManager create parameter as soon as they change, while the two
 * locations are copied there only when Next is pressed. Initialization seeds the form from that
 * manager and sets up the map only once, and UpdateAsync re-reads only the start date. NextAsync
 * resolves free addresses, stores the chosen locations, fetches matching carpool bookings and
 * pushes the selection page.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Common.DateTimePicker.Calendar;
using FenteVel.Mobile.Features.Map;
using FenteVel.Mobile.Features.NewBooking.LocationSelection;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.Carpooling.CarpoolSearch
{
    public class CarpoolSearchPageViewModel : CarpoolPathViewModelBase
    {
        private readonly ICustomerManager _customerManager;
        private readonly IParkingsManager _parkingsManager;
        /// <summary>
        /// Read once in the constructor from the person's default contract organization; it is
        /// false when the contract or the organization is missing. It is passed to both location
        /// pickers.
        /// </summary>
        private readonly bool _shouldSuggestFreeLocations;
        /// <summary>
        /// Departure chosen at initialization: the one already kept in the manager, or else the
        /// manager's default. It is also given to both pickers as their default location.
        /// </summary>
        private FenteVelLocation _defaultLocation;
        private FenteVelLocationViewModel _departureLocation;
        private FenteVelLocationViewModel _destinationLocation;
        /// <summary>
        /// Guards the one-time map setup in InitializeAsync, so a later initialization does not
        /// load the pins again.
        /// </summary>
        private bool _isMapLoaded = false;
        private int _seatsNumber;
        private DateTime _startDate;

        public CarpoolSearchPageViewModel(ICustomerManager customerManager, INewCarpoolBookingManager newCarpoolBookingManager, INewBookingManager newBookingManager, INavigationViewService navigationViewService, IDialogViewService dialogViewService, IParkingsManager parkingsManager, IPersonManager personManager, MapViewModel mapViewModel) : base(newCarpoolBookingManager, newBookingManager, navigationViewService, dialogViewService, CommandMode.DisableIfBusy)
        {
            _customerManager = customerManager;
            _parkingsManager = parkingsManager;
            _shouldSuggestFreeLocations = personManager.State.Value.DefaultContract?.Organization?.FreeDestinationsEnabled ?? false;
            MapViewModel = mapViewModel;

            RegisterSubViewModels(mapViewModel);

            MapViewModel.OnSelectedPinChangedCommand = CommandFactory.CreateCommand<IPinObservable>(OnSelectedPinChanged);

            SelectDepartureLocationCommand = CommandFactory.CreateCommand(SelectDepartureLocationAsync);
            SelectDestinationLocationCommand = CommandFactory.CreateCommand(SelectDestinationLocationAsync);
            SelectStartDateCommand = CommandFactory.CreateCommand(SelectStartDateAsync);
            NextCommand = CommandFactory.CreateCommand(NextAsync);
            BackCommand = CommandFactory.CreateCommand(() => navigationViewService.PopAnyAsync());
        }

        public FenteVelLocationViewModel DepartureLocation
        {
            get => _departureLocation;
            // Even when the value does not change, every assignment re-raises IsNextButtonEnabled
            // and selects the departure pin on the map.
            set
            {
                this.Set(ref _departureLocation, value);
                RaisePropertyChanged(nameof(IsNextButtonEnabled));

                MapViewModel.SelectLocationPin(_departureLocation, true);
            }
        }

        public FenteVelLocationViewModel DestinationLocation
        {
            get => _destinationLocation;
            // This setter is private, so the destination changes only through the destination
            // picker or by being reset to null when a new departure makes it invalid. The map then
            // zooms on the new value.
            private set
            {
                this.Set(ref _destinationLocation, value);
                RaisePropertyChanged(nameof(IsNextButtonEnabled));

                MapViewModel.ZoomOnLocationPin(_destinationLocation);
            }
        }

        /// <summary>
        /// Example: with a departure, a destination and 2 seats set, but StartDate still
        /// default(DateTime), this gives false.
        /// </summary>
        public bool IsNextButtonEnabled =>
            DepartureLocation != null &&
            DestinationLocation != null &&
            SeatsNumber != 0 &&
            StartDate != default;

        public MapViewModel MapViewModel { get; }

        public ICommand NextCommand { get; set; }

        public int SeatsNumber
        {
            get => _seatsNumber;
            set
            {
                // The create parameter is written only when Set reports a change, so assigning the
                // same count again in InitializeAsync writes nothing back.
                if (this.Set(ref _seatsNumber, value))
                {
                    NewCarpoolBookingManager.CurrentCarpoolBookingCreateParameter.Seats = SeatsNumber;
                    RaisePropertyChanged(nameof(IsNextButtonEnabled));
                }
            }
        }

        public ICommand SelectDepartureLocationCommand { get; set; }
        public ICommand SelectDestinationLocationCommand { get; set; }
        public ICommand SelectStartDateCommand { get; set; }

        public DateTime StartDate
        {
            get => _startDate;
            private set
            {
                // As with the seat count, the date is copied into the create parameter only when
                // it actually changes.
                if (this.Set(ref _startDate, value))
                {
                    NewCarpoolBookingManager.CurrentCarpoolBookingCreateParameter.StartDate = _startDate;
                    RaisePropertyChanged(nameof(IsNextButtonEnabled));
                }
            }
        }

        protected override async Task InitializeAsync()
        {
            // A departure that NextAsync stored in the manager on an earlier pass takes precedence
            // over the default, so returning to this page keeps the previous choice.
            _defaultLocation = NewCarpoolBookingManager.DepartureLocation ?? NewCarpoolBookingManager.GetDefaultDepartureLocation();

            DepartureLocation = _defaultLocation?.GetViewModel();

            // Date and seats are seeded from the manager's create parameter, so values set earlier
            // reappear and IsNextButtonEnabled reflects them.
            StartDate = NewCarpoolBookingManager.CurrentCarpoolBookingCreateParameter.StartDate;
            SeatsNumber = NewCarpoolBookingManager.CurrentCarpoolBookingCreateParameter.Seats;

            if (!_isMapLoaded)
            {
                var locations = NewCarpoolBookingManager.ListLocations.Select(l => l.GetViewModel());

                // On the first run the departure was assigned above, before any pins were loaded.
                // The map is started and filled with the manager's locations, and then the
                // departure pin is selected again.
                await MapViewModel.StartCommand.ExecuteIfPossibleAsync();
                await MapViewModel.InitializeMap(locations);

                MapViewModel.SelectLocationPin(DepartureLocation, true);

                _isMapLoaded = true;
            }
        }

        protected override Task UpdateAsync()
        {
            StartDate = NewCarpoolBookingManager.CurrentCarpoolBookingCreateParameter.StartDate;

            return base.UpdateAsync();
        }

        /// <summary>
        /// True when a departure parking is given and the current destination is a parking that
        /// either belongs to another organization or is the same parking. Example: if both are the
        /// same parking, the result is true and the destination is cleared. A destination without a
        /// parking gives false.
        /// </summary>
        private bool DestinationParkingNeedsReset(Parking selectedDepartureParking)
        {
            return selectedDepartureParking != null
                   && DestinationLocation?.FenteVelLocation?.Parking != null
                   && (!DestinationLocation.FenteVelLocation.Parking.HasSameOrganizationAs(selectedDepartureParking) ||
                       DestinationLocation.FenteVelLocation.Parking.IsSame(selectedDepartureParking));
        }

        /// <summary>
        /// Both locations are dereferenced here without checks, so this relies on the Next command
        /// being reachable only when IsNextButtonEnabled is true.
        /// </summary>
        private async Task NextAsync()
        {
            // A free address with Id 0 is handed to the parkings manager before its Id is copied
            // into the create parameter below.
            if (DepartureLocation.FenteVelLocation.IsFreeLocation && DepartureLocation.LocationBase.Id == 0)
            {
                await _parkingsManager.CreateOrGetLocationIdFromAddressAsync(DepartureLocation.LocationBase);
            }

            if (DestinationLocation.FenteVelLocation.IsFreeLocation && DestinationLocation.LocationBase.Id == 0)
            {
                await _parkingsManager.CreateOrGetLocationIdFromAddressAsync(DestinationLocation.LocationBase);
            }

            NewCarpoolBookingManager.CurrentCarpoolBookingCreateParameter.StartLocationId = DepartureLocation.LocationBase.Id;
            NewCarpoolBookingManager.CurrentCarpoolBookingCreateParameter.DestinationLocationId = DestinationLocation.LocationBase.Id;

            NewCarpoolBookingManager.DepartureLocation = DepartureLocation.FenteVelLocation;
            NewCarpoolBookingManager.DestinationLocation = DestinationLocation.FenteVelLocation;

            // The selection page builds its list from the manager's create parameter in its
            // constructor, so this fetch has to complete before the push.
            await NewCarpoolBookingManager.GetBookingsForCarpoolingAsync();

            await NavigationViewService.NewPushInModalAsync("CarpoolSelection");
        }

        /// <summary>
        /// Only location pins affect the form, and other pin types are ignored. Tapping a pin sets
        /// the departure, not the destination, and clears a destination that no longer fits.
        /// </summary>
        private void OnSelectedPinChanged(IPinObservable pinViewModel)
        {
            if (!(pinViewModel is LocationPinViewModel locationPinViewModel))
            {
                return;
            }

            DepartureLocation = locationPinViewModel.FenteVelLocationViewModel;

            if (DestinationParkingNeedsReset(locationPinViewModel.FenteVelLocationViewModel.FenteVelLocation.Parking))
            {
                DestinationLocation = null;
            }
        }

        private async Task SelectDepartureLocationAsync()
        {
            var listLocations = NewCarpoolBookingManager.ListLocations;
            var location = await DialogViewService.ShowPopupAsync<LocationSelectionParameter, FenteVelLocation>("LocationPicker", new LocationSelectionParameter(listLocations, _defaultLocation, _shouldSuggestFreeLocations));
            if (location != null)
            {
                DepartureLocation = location.GetViewModel();

                if (DestinationParkingNeedsReset(location.Parking))
                {
                    // Passing null spares no free-location pin, and the incompatible destination
                    // is cleared along with them.
                    MapViewModel.ClearFreeLocationPinsButNot(null);
                    DestinationLocation = null;
                }
                
            }
        }

        private async Task SelectDestinationLocationAsync()
        {
            var listLocations = NewCarpoolBookingManager.ListLocations;
            // When the departure is a parking, the destination list leaves out the departure
            // parking itself and any parking the customer's organization rules forbid for that
            // departure. For a free or missing departure, the full list is offered.
            var listLocationForDestinationSelection = DepartureLocation != null && !DepartureLocation.FenteVelLocation.IsFreeLocation
                ? listLocations.Where(p => !DepartureLocation.FenteVelLocation.IsFreeLocation && !_customerManager.State.Value.HasOrganizationRestrictionsForParkings(DepartureLocation.FenteVelLocation.Parking, p.Parking)
                                                                                                                        && !p.Parking.IsSame(DepartureLocation.FenteVelLocation.Parking)).ToList()
                : listLocations;
            var location = await DialogViewService.ShowPopupAsync<LocationSelectionParameter, FenteVelLocation>("LocationPicker", new LocationSelectionParameter(listLocationForDestinationSelection, _defaultLocation, _shouldSuggestFreeLocations));
            if (location != null)
            {
                // All free-location pins except the departure's are cleared before the new
                // destination is shown.
                MapViewModel.ClearFreeLocationPinsButNot(DepartureLocation?.FenteVelLocation);
                DestinationLocation = location.GetViewModel();
            }
        }

        private Task SelectStartDateAsync()
        {
            // The calendar spans from now to 40 days ahead and preselects the current StartDate.
            return NavigationViewService.NewPushInModalAsync("CarpoolSearchCalendarTimePicker", new CalendarSingleParameter(DateTime.Now, DateTime.Now.AddDays(40), StartDate));
        }
    }
}
