/*
 * Drives the Bluetooth connecting view for a booking's vehicle. After base initialization it may
 * start a connection on its own. Booking updates from the access manager recompute button
 * visibility. The auto-connect flag is fixed at construction and read once, in InitializeAsync.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using System;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Features.Vehicle.Connecting
{
    public class BookingVehicleConnectingViewModel : ConnectingViewModelBase<BookingVehicleAccessManager>
    {
        /// <summary>
        /// Stays false unless a constructor sets it.
        /// </summary>
        private readonly bool _autoConnect;

        public BookingVehicleConnectingViewModel(BookingVehicleAccessManager vehicleAccessManager) : base(VehicleConnectingViewState.Complete, vehicleAccessManager)
        {
            _autoConnect = true;
        }

        /// <summary>
        /// With an explicit view state, vehicles matching IsQuanoNoTallatra never auto-connect;
        /// the single-argument form always does.
        /// </summary>
        public BookingVehicleConnectingViewModel(VehicleConnectingViewState vehicleConnectingViewState, BookingVehicleAccessManager vehicleAccessManager) : base(vehicleConnectingViewState, vehicleAccessManager)
        {
            if (!vehicleAccessManager.Vehicle.IsQuanoNoTallatra())
            {
                _autoConnect = true;
            }
        }

        protected override async Task InitializeAsync(object parameter)
        {
            // Base initialization must run first. It assigns Vehicle, which recomputes
            // IsButtonVisible, and the auto-connect attempt does nothing while that flag is false.
            await base.InitializeAsync(parameter);

            if (_autoConnect)
            {
                ChangeBleConnectionStateIfNecessary();
            }
        }

        protected override void RegisterToEvents()
        {
            base.RegisterToEvents();

            // Mirrors the removal in UnregisterFromEvents, so the handler is attached and detached
            // in pairs.
            VehicleAccessManager.BookingUpdated += OnBookingUpdated;
        }

        protected override void UnregisterFromEvents()
        {
            base.UnregisterFromEvents();

            VehicleAccessManager.BookingUpdated -= OnBookingUpdated;
        }

        private void OnBookingUpdated(Booking obj)
        {
            // The booking argument is ignored; only the visibility rule is re-evaluated against
            // the manager's current state.
            RefreshButtonVisibility();
        }
    }
}
