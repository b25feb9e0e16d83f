/*
 * Forwards open and close taps to the booking's vehicle access manager and turns the manager's
 * events back into bindable properties. Vehicle is read from the manager once at construction and
 * is then replaced on each BookingUpdated. Door state changes re-raise the properties the
 * open/close control reads. Both handlers are attached only between RegisterToEvents and
 * UnregisterFromEvents, so outside that window the page keeps its last values.
 */
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Managers;

namespace FenteVel.Mobile.Features.VehicleOpening
{
    /// <summary>
    /// Opens and closes the vehicle of the current booking. The first opening starts the booking,
    /// and opening through the server sends the user's position.
    /// </summary>
    public class BookingOpeningViewModel : OpeningViewModelBase
    {
        private readonly BookingVehicleAccessManager _bookingVehicleAccessManager;

        public BookingOpeningViewModel(BookingVehicleAccessManager bookingVehicleAccessManager)
        {
            _bookingVehicleAccessManager = bookingVehicleAccessManager;

            // Later vehicle changes reach this view model only through OnBookingUpdated, and only
            // while events are registered.
            Vehicle = _bookingVehicleAccessManager.Vehicle;
            IsButtonEnabled = true;
        }

        /// <summary>
        /// A door state not read yet counts as locked, so the first action opens.
        /// </summary>
        public override bool IsDoorLocked => _bookingVehicleAccessManager.VehicleIsDoorLocked ?? true;

        public override async Task OpenCloseActionAsync()
        {
            // An unlocked door is closed straight away, without going through the booking start
            // check.
            if (!IsDoorLocked)
            {
                await _bookingVehicleAccessManager.CloseVehicleDoorAsync();
                return;
            }

            // The door is opened only when this returns true; on false nothing happens and no
            // error is raised here.
            if (await _bookingVehicleAccessManager.StartBookingIfNeededAsync())
            {
                await _bookingVehicleAccessManager.OpenVehicleDoorAsync(true);
            }
        }

        protected override void RegisterToEvents()
        {
            _bookingVehicleAccessManager.BookingUpdated += OnBookingUpdated;
            _bookingVehicleAccessManager.VehicleDoorStateChanged += OnVehicleDoorStateChanged;
        }

        protected override void UnregisterFromEvents()
        {
            _bookingVehicleAccessManager.BookingUpdated -= OnBookingUpdated;
            _bookingVehicleAccessManager.VehicleDoorStateChanged -= OnVehicleDoorStateChanged;
        }

        private void OnBookingUpdated(Booking booking)
        {
            // A null booking clears Vehicle, which makes HasOpenCloseAction and
            // CanOpenCloseVehicleDoors false.
            Vehicle = booking?.Vehicle;
        }

        private void OnVehicleDoorStateChanged()
        {
            // The manager raises no property changes on this view model, so every property the
            // control binds to is re-raised together.
            RaisePropertyChanged(nameof(HasOpenCloseAction));
            RaisePropertyChanged(nameof(CanOpenCloseVehicleDoors));
            RaisePropertyChanged(nameof(IsDoorLocked));
            RaisePropertyChanged(nameof(OpenCloseVehicleSelectedItem));
        }
    }
}
