/*
 * Opening view model backed by VehicleAccessManager. It seeds Vehicle from the manager and keeps
 * it current through the manager's VehicleUpdated and VehicleDoorStateChanged events. It maps the
 * locked state to an open or a close call. Its open/close availability checks also require the
 * manager to know the door lock state.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Managers;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Features.VehicleOpening
{
    public partial class VehicleOpeningViewModel : OpeningViewModelBase
    {
        #region Fields

        private readonly VehicleAccessManager _vehicleAccessManager;

        private bool _keyCabinetWasOpened;
        #endregion

        #region Constructor

        public VehicleOpeningViewModel(VehicleAccessManager vehicleAccessManager)
        {
            _vehicleAccessManager = vehicleAccessManager;

            Vehicle        = _vehicleAccessManager.Vehicle;
            IsButtonEnabled = true;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Both base checks are also gated on VehicleIsDoorLocked having a value, so both report
        /// false while the lock state is unknown.
        /// </summary>
        public override bool CanOpenCloseVehicleDoors => base.CanOpenCloseVehicleDoors && _vehicleAccessManager.VehicleIsDoorLocked.HasValue;

        public override bool HasOpenCloseAction => base.HasOpenCloseAction && _vehicleAccessManager.VehicleIsDoorLocked.HasValue;

        #endregion

        protected override async Task InitializeAsync()
        {
            await base.InitializeAsync();
        }

        protected override void RegisterToEvents()
        {
            // Each += here must be matched by the -= in UnregisterFromEvents; subscribing twice
            // without unsubscribing would run each handler twice per event.
            _vehicleAccessManager.VehicleUpdated       += OnVehicleUpdated;
            _vehicleAccessManager.VehicleDoorStateChanged += OnVehicleDoorStateChanged;
        }

        protected override void UnregisterFromEvents()
        {
            _vehicleAccessManager.VehicleUpdated       -= OnVehicleUpdated;
            _vehicleAccessManager.VehicleDoorStateChanged -= OnVehicleDoorStateChanged;
        }

        #region Private Methods

        private Task OpenCloseVehicleAsync()
        {
            // Locked doors lead to OpenVehicleDoorAsync(false); any other state leads to
            // CloseVehicleDoorAsync.
            return IsDoorLocked ? _vehicleAccessManager.OpenVehicleDoorAsync(false) : _vehicleAccessManager.CloseVehicleDoorAsync();
        }

        private async Task OpenKeyCabinetAsync()
        {
            await _vehicleAccessManager.OpenKeyCabinet();
            // The flag is set only after OpenKeyCabinet completes. If that call throws, the flag
            // stays false and IsDoorLocked is not re-notified.
            _keyCabinetWasOpened = true;
            RaisePropertyChanged(nameof(IsDoorLocked));
        }
        #endregion

        #region Manage events

        private void OnVehicleDoorStateChanged()
        {
            RaisePropertyChanged(nameof(HasOpenCloseAction));
            RaisePropertyChanged(nameof(CanOpenCloseVehicleDoors));
            RaisePropertyChanged(nameof(IsDoorLocked));
        }

        private void OnVehicleUpdated(VehicleBase updatedVehicle)
        {
            Vehicle = updatedVehicle;
        }
        #endregion
    }
}
