/*
 * Connecting view model for a standalone vehicle. Instead of connecting once at initialization, it
 * re-checks automatic Bluetooth connection every time IsButtonVisible raises a change. That change
 * can come from a new Vehicle, a vehicle update or a Bluetooth state update.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Managers;
using System.ComponentModel;

namespace FenteVel.Mobile.Features.Vehicle.Connecting
{
    public class VehicleConnectingViewModel : ConnectingViewModelBase<VehicleAccessManager>
    {
        public VehicleConnectingViewModel(VehicleAccessManager vehicleAccessManager) : base(VehicleConnectingViewState.Complete, vehicleAccessManager)
        {
        }

        public VehicleConnectingViewModel(VehicleConnectingViewState vehicleConnectingViewState, VehicleAccessManager vehicleAccessManager) : base(vehicleConnectingViewState, vehicleAccessManager)
        {
        }

        /// <summary>
        /// This also runs during base construction, when the first Vehicle assignment sets
        /// IsButtonVisible. VehicleAccessManager is already assigned by then, so the auto-connect
        /// guards can read it.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.PropertyName == nameof(IsButtonVisible))
            {
                // Changes both to true and to false trigger the check. When the value is false,
                // the guard inside returns without acting.
                ChangeBleConnectionStateIfNecessary();
            }
        }

        protected override void RegisterToEvents()
        {
            base.RegisterToEvents();

            VehicleAccessManager.VehicleUpdated += OnVehicleUpdated;
        }

        protected override void UnregisterFromEvents()
        {
            base.UnregisterFromEvents();

            VehicleAccessManager.VehicleUpdated -= OnVehicleUpdated;
        }

        private void OnVehicleUpdated(VehicleBase obj)
        {
            // The updated vehicle is not stored here; only button visibility is recomputed.
            RefreshButtonVisibility();
        }
    }
}
