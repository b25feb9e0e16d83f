/*
 * Backs the page listing the vehicles available for a new booking, together with the chosen
 * departure and intermediate destination locations. InitializeAsync pulls everything from the
 * shared booking manager: the booking parameter, view models for both locations, and one cell per
 * vehicle. When the list is empty, a warning popup offers a new search that returns to the booking
 * form. Tapping a cell stores the vehicle on the manager and opens the vehicle detail modal. The
 * parking command shows a location description popup.
 */
using CommunityToolkit.Mvvm.Input;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.Control.Page;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace FenteVel.Mobile.Features.NewBooking.VehicleSelection
{
    public class VehicleSelectionPageViewModel : NewBookingPageViewModelBase
    {
        #region Attributes
        private readonly IDialogViewService _dialogViewService;
        /// <summary>
        /// A single command instance shared by every vehicle cell, created in Busy mode.
        /// </summary>
        private readonly ICommand _onVehicleSelectedCommand;

        private BookingCreateParameter _bookingParameter;
        private LocationSelection.FenteVelLocationViewModel _selectedDepartureLocation;
        private LocationSelection.FenteVelLocationViewModel _selectedDestinationLocation;
        private BookingVehicle _selectedVehicle;
        private ObservableCollection<NewBookingVehicleCellObservable> _vehicles;
        #endregion

        #region properties
        public BookingCreateParameter BookingParameter
        {
            private set => SetProperty(ref _bookingParameter, value);
            get => _bookingParameter;
        }

        public ICommand NavigateToParkingDescriptionCommand { get; }

        /// <summary>
        /// The setter also raises change notifications for the three computed properties that
        /// depend on the selected location, because they cannot notify on their own.
        /// </summary>
        public LocationSelection.FenteVelLocationViewModel SelectedDepartureLocation
        {
            private set
            {
                SetProperty(ref _selectedDepartureLocation, value);
                OnPropertyChanged(nameof(SelectedDepartureParkingHasInformation));
                OnPropertyChanged(nameof(SelectedDepartureParkingName));
                OnPropertyChanged(nameof(SelectedDepartureParkingAddress));
            }
            get =>
                _selectedDepartureLocation;
        }

        public string SelectedDepartureParkingAddress => SelectedDepartureLocation?.FormattedAddress;
        /// <summary>
        /// Reads the manager's current Location rather than SelectedDepartureLocation. True when
        /// its parking has a non-empty description or the location is planning-blocked; a null
        /// manager or Location gives false.
        /// </summary>
        public bool SelectedDepartureParkingHasInformation => !string.IsNullOrEmpty(NewBookingManager?.Location?.Parking?.GetParkingDescription()) ||
                 NewBookingManager?.Location?.Location.PlanningBlocked == true;
        public string SelectedDepartureParkingName => SelectedDepartureLocation?.FenteVelLocation.Name;

        public LocationSelection.FenteVelLocationViewModel SelectedDestinationLocation
        {
            private set
            {
                SetProperty(ref _selectedDestinationLocation, value);
                OnPropertyChanged(nameof(SelectedDestinationParkingHasInformation));
                OnPropertyChanged(nameof(SelectedDestinationParkingName));
                OnPropertyChanged(nameof(SelectedDestinationParkingAddress));
            }
            get =>
                _selectedDestinationLocation;
        }

        public string SelectedDestinationParkingAddress => SelectedDestinationLocation?.FormattedAddress;
        /// <summary>
        /// Same test as the departure flag, applied to the manager's IntermediateDestination.
        /// </summary>
        public bool SelectedDestinationParkingHasInformation => !string.IsNullOrEmpty(NewBookingManager?.IntermediateDestination?.Parking?.GetParkingDescription()) ||
                 NewBookingManager?.IntermediateDestination?.Location.PlanningBlocked == true;
        public string SelectedDestinationParkingName => SelectedDestinationLocation?.FenteVelLocation.Name;

        public ObservableCollection<NewBookingVehicleCellObservable> Vehicles
        {
            get => _vehicles;
            set => SetProperty(ref _vehicles, value);
        }
        #endregion

        #region Constructors
        public VehicleSelectionPageViewModel(
            INewBookingManager newBookingManager,
            INavigationViewService navigationViewService,
            IDialogViewService dialogViewService) : base(
                newBookingManager,
                navigationViewService,
                dialogViewService,
                CommandMode.NotBusy)
        {
            _dialogViewService = dialogViewService;

            NavigateToParkingDescriptionCommand = CommandFactory.CreateCommand<Location>(NavigateToLocationDescription);
            BackCommand = CommandFactory.CreateCommand(() => NavigationViewService.PopToAsync("NewBookingForm"), CommandMode.Busy);
            _onVehicleSelectedCommand = CommandFactory.CreateCommand<NewBookingVehicleCellObservable>(OnVehicleSelectedAsync, CommandMode.Busy);
        }
        #endregion

        #region Methods

        #region Methods overrides       
        protected override async Task InitializeAsync(object parameter)
        {
            // The booking parameter and both locations are read from the manager on each
            // initialization. Assigning the location properties also refreshes their dependent
            // flags, name and address.
            BookingParameter = NewBookingManager.BookingCreateParameter;
            SelectedDepartureLocation = NewBookingManager.Location.GetViewModel();
            SelectedDestinationLocation = NewBookingManager.IntermediateDestination.GetViewModel();

            // A vehicle gets the contract name as its label only when its id is in
            // ListVehicleAttachedToContract, and a null list gives no labels. Every cell also
            // receives the contract's LimitingBookingCriteriaEnabled flag and the shared selection
            // command.
            var restrictedVehicles = NewBookingManager.BookingCreateParameter.ListVehicleAttachedToContract;
            Vehicles = new ObservableCollection<NewBookingVehicleCellObservable>(NewBookingManager.BookingCreateParameter.ListVehicle.To(v => new NewBookingVehicleCellObservable(v,
                NewBookingManager.Contract.LimitingBookingCriteriaEnabled,
                _onVehicleSelectedCommand,
                restrictedVehicles != null && restrictedVehicles.Contains(v.Vehicle.Id) ?
                    NewBookingManager.Contract.Name :
                    null)));
            // If the user confirms the new-search button in the warning popup, BackCommand pops
            // back to NewBookingForm. Any other result leaves the empty page shown.
            if (Vehicles?.Count == 0)
            {
                if (await _dialogViewService.ShowPopupAsync<BottomPopupParameter, bool>(
                    "Bottom",
                    new BottomPopupParameter(
                        NewBookingResources.NoResult_Title,
                        NewBookingResources.NoResult_Description,
                        NewBookingResources.NoResult_NewSearch,
                        null,
                        MessageType.Warning)))
                {
                    BackCommand.ExecuteIfPossible();
                }
            }
        }
        #endregion

        #region other Methods
        private async Task NavigateToLocationDescription(Location location)
        {
            // Uses the same rule as the HasInformation flags: a location with no description that
            // is not planning-blocked opens nothing.
            if (string.IsNullOrEmpty(location.GetLocationDescription()) && !location.PlanningBlocked)
            {
                return;
            }
            await DialogViewService.ShowPopupAsync("LocationDescription", location);
        }

        /// <summary>
        /// A null cell is ignored. The vehicle is stored on the manager before the detail page is
        /// pushed, so the manager already holds the choice when that page opens.
        /// </summary>
        private async Task OnVehicleSelectedAsync(NewBookingVehicleCellObservable newBookingVehicleCellObservable)
        {
            if (newBookingVehicleCellObservable != null)
            {
                NewBookingManager.SetVehicle(newBookingVehicleCellObservable.BookingVehicle);
                await NavigationViewService.NewPushInModalAsync("NewBookingVehicleDetail");
            }
        }
        #endregion

        #endregion
    }
}
