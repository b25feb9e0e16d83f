/*
 * Manages access to one vehicle: opening and closing its doors, switching its immobilizer,
 * enabling or disabling it, and refreshing its state. Commands go over Bluetooth when the device
 * service can reach the vehicle's housing number, and through the vehicle API otherwise.
 * Confirmations come back as Bluetooth or SignalR events, which update the cached vehicle and
 * finish the waits started by the command methods. Each state change is pushed to listeners
 * through VehicleUpdated.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Administrative.Resources;
using FenteVel.Mobile.Features.KeyCabinet.Resources;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers.VirtualKey;
using FenteVel.Mobile.Services.Api;
using FenteVel.Mobile.Services.Device.Ble;
using DaldeZo.Library.Mobile;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.ErrorHandler;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Model.Mathematics;
using DaldeZo.Library.Mobile.Navigation;
using System;
using System.Threading.Tasks;
using FenteVel.Mobile.Control.Page;

namespace FenteVel.Mobile.Managers
{
    public class VehicleAccessManager : VehicleAccessManagerBase
    {
        #region Variables

        /// <summary>
        /// Used only to run the vehicle update from the housing number, id and Bluetooth
        /// identifier.
        /// </summary>
        private readonly VirtualKeyManager _virtualKeyManager;

        /// <summary>
        /// Set only by RefreshFromApiAsync, and left null when the vehicle is missing, not
        /// connected or an e-fleet vehicle.
        /// </summary>
        private string _bluetoothIdentifier;

        /// <summary>
        /// Replaced by API results, so it can become null after a refresh that finds no vehicle.
        /// </summary>
        private VehicleBase _vehicle;

        #endregion Variables

        #region Constructors

        public VehicleAccessManager(ISignalRApiService signalRApiService,
                                    SharedTallatraCarSharingManager tallatraCarSharingManager,
                                    IBleDeviceService bleDeviceService,
                                    IDialogViewService dialogViewService,
                                    IErrorHandler errorHandler,
                                    IVehicleApiService vehicleApiService,
                                    IGeolocationDeviceService geolocationDeviceService,
                                    IPreferencesDeviceService preferencesDeviceService,
                                    VirtualKeyManager virtualKeyManager,
                                    VehicleBase vehicle) : base(signalRApiService,
                                                                tallatraCarSharingManager,
                                                                bleDeviceService,
                                                                dialogViewService,
                                                                geolocationDeviceService,
                                                                errorHandler,
                                                                vehicleApiService,
                                                                preferencesDeviceService)
        {
            _virtualKeyManager = virtualKeyManager;

            // One slot per awaited confirmation, keyed by the Bluetooth connect key or a hub event
            // name. Each starts with no pending source, and the immobilizer keys match the events
            // used by the command methods and event handlers below.
            TaskCompletionSources = new()
            {
                { ConnectBluetoothMessageKey, null },
                { HubEvent.VehicleOpenDoor.ToString(), null },
                { HubEvent.VehicleCloseDoor.ToString(), null },
                { HubEvent.VehicleImmobilizerEnabled.ToString(), null },
                { HubEvent.VehicleImmobilizerDisabled.ToString(), null }
            };

            _vehicle = vehicle;
        }

        #endregion Constructors

        #region Properties

        public override VehicleBase Vehicle => _vehicle;

        protected override string BluetoothIdentifier => _bluetoothIdentifier;

        protected override HubEvent CloseHubEvent => HubEvent.VehicleCloseDoor;

        /// <summary>
        /// Falls back to an empty string so callers never get null while no vehicle is loaded.
        /// </summary>
        protected override string ObjectId => _vehicle?.Id.ToString() ?? string.Empty;

        protected override HubEvent OpenHubEvent => HubEvent.VehicleOpenDoor;

        /// <summary>
        /// Also the key that decides whether Bluetooth can be used for a command.
        /// </summary>
        protected override string StateHousingNumber => _vehicle?.HousingNumber ?? string.Empty;

        #endregion Properties

        #region Events

        public event Action<VehicleBase> VehicleUpdated;

        #endregion Events

        #region Methods

        /// <summary>
        /// Sends the command by whichever channel is reachable, then waits through a popup keyed on
        /// VehicleImmobilizerDisabled. OnVehicleImmobilizerDisabled closes the message for the same
        /// key, so the result depends on that confirmation.
        /// </summary>
        public async Task<bool> DisableVehicleImmobilizer()
        {
            var hasComeFromBle = BleDeviceService.CanSendRequestTo(StateHousingNumber);

            if (hasComeFromBle)
            {
                // Uses the immobilizer request type with the value "0"; the enable method sends
                // the same type with "1".
                await SendRequestByBluetooth(BleRequestType.RequestImmobilizerEnable, "0")
                        .ConfigureAwait(false);
            }
            else
            {
                await VehicleApiService.DisableVehicleImmobilizer(_vehicle).ConfigureAwait(false);
            }

            return await OpenMessageAsync(HubEvent.VehicleImmobilizerDisabled, AdministrativeResources.DeactivatingVehicleImmobilizerPopupTitle, AdministrativeResources.DeactivatingVehicleImmobilizerPopupDescription);
        }

        public async Task EnableVehicleAsync(bool active, string reason = null)
        {
            // Only a concrete Vehicle can be sent to the API. Any other VehicleBase takes the
            // update path instead, and VehicleUpdated is not raised here.
            if (_vehicle is Vehicle vehicle)
            {
                var updatedVehicle = await VehicleApiService.EnableVehicleAsync(vehicle, active, reason).ConfigureAwait(false);

                // Keeps the API's returned copy, so listeners get the server state rather than the
                // requested flag.
                _vehicle = updatedVehicle;
                OnUpdate();
            }
            else
            {
                await UpdateIfNeededAsync();
            }
        }

        /// <summary>
        /// Mirrors DisableVehicleImmobilizer, but with the value "1" and the
        /// VehicleImmobilizerEnabled key.
        /// </summary>
        public async Task<bool> EnableVehicleImmobilizerAsync()
        {
            var hasComeFromBle = BleDeviceService.CanSendRequestTo(StateHousingNumber);

            if (hasComeFromBle)
            {
                await SendRequestByBluetooth(BleRequestType.RequestImmobilizerEnable, "1")
                        .ConfigureAwait(false);
            }
            else
            {
                await VehicleApiService.EnableVehicleImmobilizerAsync(_vehicle).ConfigureAwait(false);
            }

            return await OpenMessageAsync(HubEvent.VehicleImmobilizerEnabled, AdministrativeResources.ActivatingVehicleImmobilizerPopupTitle, AdministrativeResources.ActivatingVehicleImmobilizerPopupDescription);
        }

        /// <summary>
        /// Starts the API open call and the confirmation popup together without waiting for either
        /// first. The returned task finishes only when both have finished, and it faults if either
        /// faults.
        /// </summary>
        public Task OpenKeyCabinet()
        {
            var openTask = OpenByApiAsync(_vehicle);

            var messageTask = DialogViewService.ShowPopupAsync<BottomPopupParameter>("Bottom", new BottomPopupParameter(KeyCabinetResources.KeyCabinetOpenedMessage, "", AppResources.GlobalErrorActionText, null, MessageType.Normal));

            return Task.WhenAll(openTask, messageTask);
        }

        /// <summary>
        /// Reads Vehicle directly, so a vehicle must be loaded before this is called.
        /// </summary>
        public Task<UpdateVehicleResult> UpdateVehicleAsync() => _virtualKeyManager.UpdateVehicle(Vehicle.HousingNumber, Vehicle.Id, BluetoothIdentifier);

        protected override Task CloseByApiAsync() => VehicleApiService.CloseVehicleDoorAsync(_vehicle);

        protected override void OnUpdate() => VehicleUpdated?.Invoke(_vehicle);

        /// <summary>
        /// The location is ignored and the door is opened by vehicle alone.
        /// </summary>
        protected override Task OpenByApiAsync(GeographicalLocation? geographicalLocation) => OpenByApiAsync(_vehicle);

        protected override async Task RefreshFromApiAsync()
        {
            var vehicle = await VehicleApiService.GetVehicleAsync(_vehicle);

            // Example: a connected vehicle that is not e-fleet gets an identifier from the API,
            // while a disconnected one gets null without a second call.
            _bluetoothIdentifier = vehicle is not null && vehicle.IsConnected && !vehicle.IsEFleet
                ? await VehicleApiService.GetVehicleBluetoothIdentifier(vehicle)
                : null;

            // Assigned only after the identifier is fetched, so the identifier and vehicle change
            // together before the door-lock state is read.
            _vehicle = vehicle;

            await RetrieveVehicleIsDoorLockedAsync();

            // Raised even when the API returned null, so listeners may get a null vehicle.
            OnUpdate();
        }

        protected override void RegisterToBleEvents()
        {
            // Base subscriptions are made first, and the unregister methods remove them in the
            // same order.
            base.RegisterToBleEvents();

            BleDeviceService.VehicleImmobilizerEnabled += OnVehicleImmobilizerEnabled;
            BleDeviceService.VehicleImmobilizerDisabled += OnVehicleImmobilizerDisabled;
        }

        protected override void RegisterToSignalREvents()
        {
            base.RegisterToSignalREvents();

            // The immobilizer handlers are shared with the Bluetooth events, so a confirmation
            // from either channel updates the vehicle and ends the same wait.
            SignalRApiService.VehicleDoorOpened += OnVehicleDoorOpened;
            SignalRApiService.VehicleDoorClosed += OnVehicleDoorClosed;
            SignalRApiService.VehicleImmobilizerEnabled += OnVehicleImmobilizerEnabled;
            SignalRApiService.VehicleImmobilizerDisabled += OnVehicleImmobilizerDisabled;
        }

        /// <summary>
        /// Each removal matches a subscription in RegisterToBleEvents, so the same handler is never
        /// left attached twice.
        /// </summary>
        protected override void UnregisterFromBleEvents()
        {
            base.UnregisterFromBleEvents();

            BleDeviceService.VehicleImmobilizerEnabled -= OnVehicleImmobilizerEnabled;
            BleDeviceService.VehicleImmobilizerDisabled -= OnVehicleImmobilizerDisabled;
        }

        protected override void UnregisterFromSignalREvents()
        {
            base.UnregisterFromSignalREvents();

            SignalRApiService.VehicleDoorOpened -= OnVehicleDoorOpened;
            SignalRApiService.VehicleDoorClosed -= OnVehicleDoorClosed;
            SignalRApiService.VehicleImmobilizerEnabled -= OnVehicleImmobilizerEnabled;
            SignalRApiService.VehicleImmobilizerDisabled -= OnVehicleImmobilizerDisabled;
        }

        private Task OpenByApiAsync(VehicleBase vehicle) => VehicleApiService.OpenVehicleDoorAsync(vehicle);

        /// <summary>
        /// Events for other vehicles are filtered out by the id check before the cached vehicle is
        /// touched.
        /// </summary>
        private void OnVehicleImmobilizerDisabled(string vehicleId)
        {
            if (IsIdValid(vehicleId))
            {
                // Updates the local flag directly rather than reloading, so the cached state
                // changes as soon as the confirmation arrives.
                _vehicle.ImmobilizerEnable = false;

                // Runs without being awaited because this is a synchronous event handler.
                CloseMessageAsync(HubEvent.VehicleImmobilizerDisabled).SafeFireAndForget();
            }
        }

        private void OnVehicleImmobilizerEnabled(string vehicleId)
        {
            if (IsIdValid(vehicleId))
            {
                _vehicle.ImmobilizerEnable = true;

                CloseMessageAsync(HubEvent.VehicleImmobilizerEnabled).SafeFireAndForget();
            }
        }

        #endregion Methods
    }
}
