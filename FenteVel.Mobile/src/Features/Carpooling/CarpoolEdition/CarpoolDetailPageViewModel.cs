/*
 * Shows one carpool booking from the passenger's side and lets the user edit or cancel the
 * request. The booking is passed at construction and is replaced whenever the carpool booking
 * manager raises CarpoolRequestUpdated; RegisterToEvents and UnregisterFromEvents add and remove
 * that subscription. The booking setter re-raises CanEditCarpoolRequest and
 * IsCarpoolRequestPendingValidation, because both are derived from it. The distance and CO2 texts
 * are computed on each read and fall back to the not-applicable resource when a condition excludes
 * them. Edit and cancel open popups by name with the booking as the parameter. Cancel shows a
 * toast only when its popup returns true.
 */
using CommunityToolkit.Mvvm.Input;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.Mobile.Features.Bookings;
using FenteVel.Mobile.Features.Carpooling.CarpoolEdition;
using FenteVel.Mobile.Features.Carpooling.Resources;
using FenteVel.Mobile.Features.Vehicle.Description;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace FenteVel.Mobile.Features.Carpooling.CarpoolEdition
{
    public class CarpoolDetailPageViewModel : PageViewModelBase
    {
        #region Fields
        private readonly IDialogViewService _dialogViewService;
        private readonly INewCarpoolBookingManager _newCarpoolBookingManager;
        private CarpoolingBooking _carpoolBooking;
        #endregion

        #region Constructor

        public CarpoolDetailPageViewModel(VehicleDescriptionViewModel vehicleDescriptionViewModel,
            INewCarpoolBookingManager newCarpoolBookingManager,
            INavigationViewService navigationViewService,
            IDialogViewService dialogViewService,
            CarpoolingBooking carpoolBooking) : base(CommandMode.Asynchronizer | CommandMode.Activity)
        {
            _newCarpoolBookingManager = newCarpoolBookingManager;
            _dialogViewService = dialogViewService;

            CarpoolBooking = carpoolBooking;
            VehicleDescriptionViewModel = vehicleDescriptionViewModel;
            // The shared vehicle description view model is pointed at this booking's vehicle so it
            // describes the same car.
            vehicleDescriptionViewModel.Vehicle = carpoolBooking.Vehicle;

            BackCommand = CommandFactory.CreateCommand(() => navigationViewService.PopAnyAsync());
            ModifyCarpoolBookingCommand = CommandFactory.CreateCommand(ModifyCarpoolBooking);
            CancelRequestCommand = CommandFactory.CreateCommand(CancelRequestAsync);
            TapOnCarbonDioxideInformationCommand = CommandFactory.CreateCommand(TapOnCarbonDioxideInformation);
        }
        #endregion



        #region Properties

        public ICommand CancelRequestCommand { get; }
        /// <summary>
        /// Editable only while the booking is not confirmed and the passenger is neither refused
        /// nor cancelled; for example, NotConfirmed with a PendingValidation passenger gives true.
        /// </summary>
        public bool CanEditCarpoolRequest => CarpoolBooking.BookingStatus == BookingStatus.NotConfirmed
                    && CarpoolBooking.Passenger.Status != PassengerStatus.Refused
                    && CarpoolBooking.Passenger.Status != PassengerStatus.Cancelled;

        public CarpoolingBooking CarpoolBooking
        {
            get => _carpoolBooking;
            private set
            {
                Set(ref _carpoolBooking, value);
                RaisePropertyChanged(nameof(CanEditCarpoolRequest));
                RaisePropertyChanged(nameof(IsCarpoolRequestPendingValidation));
            }
        }

        /// <summary>
        /// Null-conditional access makes a null booking or passenger yield false instead of
        /// throwing.
        /// </summary>
        public bool IsCarpoolRequestPendingValidation => CarpoolBooking?.Passenger?.Status == PassengerStatus.PendingValidation;

        public string KilometersDisplay
        {
            get
            {
                // Not applicable when the booking is completed or cancelled, the passenger is
                // absent or not accepted, the vehicle has underground housing while the trip is in
                // progress, or there is no estimated distance. The checks short-circuit in order,
                // and the last one also binds kilometers.
                if (CarpoolBooking.BookingStatus == BookingStatus.Completed
                                || CarpoolBooking.BookingStatus == BookingStatus.Cancelled
                                || CarpoolBooking.Passenger.IsAbsent
                                || CarpoolBooking.Passenger.Status != PassengerStatus.Accepted
                                || (CarpoolBooking.Vehicle.HousingType == TalraLor.Entities.HousingTypeEntityEnum.Underground
                                    && CarpoolBooking.BookingStatus == BookingStatus.InProgress)
                                || CarpoolBooking?.EstimatedDistance.Kilometers is not double kilometers)
                {
                    return AppResources.NotApplicable;
                }
                else
                {
                    // Shows half the estimated distance with at most two decimals; an estimate of
                    // 25.5 gives "12.75" followed by the kilometers unit text.
                    return $"{kilometers / 2:0.##} {AppResources.Kilometers}";
                }
            }
        }

        public ICommand ModifyCarpoolBookingCommand { get; }

        public string PassengerCarbonDioxideDisplay
        {
            get
            {
                // Unlike the distance, booking status is not checked here, and underground housing
                // excludes the value whatever the trip state.
                if (CarpoolBooking.Passenger.IsAbsent
                        || CarpoolBooking.Passenger.Status != PassengerStatus.Accepted
                        || CarpoolBooking.Vehicle.HousingType == TalraLor.Entities.HousingTypeEntityEnum.Underground
                        || CarpoolBooking.PassengerCarbonDioxide is not decimal carbonDioxide)
                {
                    return AppResources.NotApplicable;
                }
                else
                {
                    // Rounds to at most two decimals, so 1.234 displays as "1.23" followed by the
                    // kilograms unit text.
                    return $"{carbonDioxide:0.##} {AppResources.Kilograms}";
                }
            }
        }

        public ICommand TapOnCarbonDioxideInformationCommand { get; set; }

        public VehicleDescriptionViewModel VehicleDescriptionViewModel { get; }
        #endregion

        #region Methods

        protected override void RegisterToEvents()
        {
            _newCarpoolBookingManager.CarpoolRequestUpdated += OnNewCarpoolRequestUpdated;
        }

        protected override void UnregisterFromEvents()
        {
            _newCarpoolBookingManager.CarpoolRequestUpdated -= OnNewCarpoolRequestUpdated;
        }

        private async Task CancelRequestAsync()
        {
            // The popup's boolean result confirms the cancellation; any other result shows no
            // toast.
            if (await _dialogViewService.ShowPopupAsync<CarpoolingBooking, bool>("CancelCarpoolRequest", CarpoolBooking))
            {
                _dialogViewService.ShowToast(CarpoolResources.CarpoolRequestCancelled);
            }
        }

        private Task ModifyCarpoolBooking()
        {
            return _dialogViewService.ShowPopupAsync("EditCarpoolingBooking", CarpoolBooking);
        }

        private void TapOnCarbonDioxideInformation()
        {
            // Without a booking-level CO2 value the tap does nothing.
            if (_carpoolBooking.BookingCarbonDioxide == null)
            {
                return;
            }
            // Inserts the booking-level CO2 value, not the passenger's, into the driver CO2
            // resource text.
            _dialogViewService.ShowToast(
                string.Format(
                    Bookings.Resources.BookingsResources.DriverCarbonDioxide,
                    _carpoolBooking.BookingCarbonDioxide));
        }

        private void OnNewCarpoolRequestUpdated(object sender, CarpoolingBooking updatedCarpoolRequest)
        {
            // Assigned through the property so the dependent edit and pending flags are re-raised.
            CarpoolBooking = updatedCarpoolRequest;
        }
        #endregion
    }
}
