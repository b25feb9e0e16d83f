/*
 * Coordinates opening, closing and Bluetooth connection for one vehicle over three channels:
 * Bluetooth requests through BleDeviceService using OdeProtocol, API calls whose results come back
 * as SignalR events, and SharedTallatraCarSharingManager for vehicles flagged
 * IsVehicleQuanoNoTallatra. A non-Tallatra command shows a popup, stores a
 * TimeoutTaskCompletionSource under a message key in TaskCompletionSources, sends the request and
 * awaits that source. A door event completes it with true; an error event fails every pending
 * source; its own 90-second timer fails it. RegisterToSignalROrToBleIfNeeded picks ConnectionMode,
 * which decides whether the Bluetooth or the SignalR handler set is attached. Derived classes
 * supply the vehicle, its identifiers, hub events and API calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Control.Page;
using FenteVel.Mobile.Exceptions;
using FenteVel.Mobile.Features.Vehicle.Resources;
using FenteVel.Mobile.Features.VehicleOpening.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Services;
using FenteVel.Mobile.Services.Api;
using FenteVel.Mobile.Services.Device.Ble;
using FenteVel.Mobile.Services.Device.Ble.Engine;
using FenteVel.Mobile.Services.Device.Ble.Enum;
using FenteVel.Mobile.Services.Device.Ble.Ode;
using TalraLor.Entities;
using DaldeZo.Library.Mobile;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.ErrorHandler;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Model.Mathematics;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.Managers
{
    public abstract partial class VehicleAccessManagerBase : Disposable
    {
        #region Fields
        /// <summary>
        /// Key of the Bluetooth connection waiter in TaskCompletionSources. It sits beside the
        /// hub-event-name keys that the open and close waits use.
        /// </summary>
        protected const string ConnectBluetoothMessageKey = "ConnectBluetooth";

        /// <summary>
        /// When GeolocationFailureCounter reaches this value, GetGeolocationAsync asks the user to
        /// confirm instead of reading the GPS.
        /// </summary>
        private const int MaxGeolocationTry = 3;
        /// <summary>
        /// Static, so every instance shares it. Each RegisterToSignalREvents first unregisters
        /// (decrement, not below zero) and then increments. Starting from 0, repeated registrations
        /// therefore leave it at 1. It is only reported in the GeolocationTooFar analytics event.
        /// </summary>
        private static int _subscribeSignalRCount;
        private readonly IAnalyticsService _analyticsService;
        private readonly IErrorHandler _errorHandler;
        private readonly IGeolocationDeviceService _geolocationDeviceService;
        private readonly ICommand _performRefreshCommand;
        private readonly IPreferencesDeviceService _preferencesDeviceService;
        private VehicleStateConnectionMode _connectionMode;
        protected readonly SharedTallatraCarSharingManager TallatraCarSharingManager;
        /// <summary>
        /// True from the start of ConnectByBluetoothAsync's scan until the peripheral is ready,
        /// fails or disconnects. OnBlePeripheralDisconnected reads it to decide whether the
        /// connection handlers are still needed.
        /// </summary>
        private bool _isScanningAndConnecting;
        #endregion

        #region Properties
        public abstract VehicleBase Vehicle { get; }

        public event Action<BluetoothState>? BleStateUpdated;

        public event Action? ConnectionModeChanged;

        /// <summary>
        /// DisconnectFromBluetoothAsync sets this to false when it disconnects an ODE-connected
        /// vehicle.
        /// </summary>
        public bool IsBleAutoConnectionEnabled { get; private set; } = true;

        /// <summary>
        /// OnTaskTimeout passes this value to the timeout exception, so the message tells the user
        /// whether Bluetooth was an alternative.
        /// </summary>
        public bool CanConnectByBluetooth {
            get {
                // Bluetooth applies only to ODE-connected vehicles or Tallatra vehicles that
                // have an identifier, and never when the adapter is reported unavailable.
                if (IsVehicleConnectedByOde || IsVehicleQuanoNoTallatra)
                {
                    if (BleDeviceService.State == BluetoothState.Unavailable)
                    {
                        return false;
                    }

                    return !string.IsNullOrEmpty(BluetoothIdentifier);
                }

                return false;
            }
        }

        public VehicleStateConnectionMode ConnectionMode {
            get => _connectionMode;
            private set {
                // The event fires only on a real change, so repeated mode checks that pick the
                // same mode raise nothing.
                if (_connectionMode != value)
                {
                    _connectionMode = value;
                    ConnectionModeChanged?.Invoke();
                }
            }
        }

        public event Action? RequestTimeout;

        /// <summary>
        /// Null until a non-Tallatra ConnectByBluetoothAsync finishes. It then holds the awaited
        /// result, which is false after a timeout or a connection error.
        /// </summary>
        public bool? IsLastBleConnectionSuccessful { get; private set; }

        public bool IsVehicleQuanoNoTallatra { get; protected set; }

        /// <summary>
        /// Null means unknown. It is filled by API or Tallatra reads, by SetOpeningState and by a
        /// Tallatra lock or unlock. It is cleared when Bluetooth turns off or the Tallatra link
        /// drops.
        /// </summary>
        public bool? VehicleIsDoorLocked { get; private set; }

        public event Action? VehicleDoorStateChanged;
        /// <summary>
        /// Passed to StartScanAndConnectAsync. Derived classes may override this default.
        /// </summary>
        protected virtual string StateBookingId => "0";

        protected IBleDeviceService BleDeviceService { get; }

        protected IDialogViewService DialogViewService { get; }

        /// <summary>
        /// Incremented per too-far geolocation error and reset to 0 when a door-opened event
        /// arrives. Once it reaches MaxGeolocationTry (3), opening by API requires user
        /// confirmation.
        /// </summary>
        protected int GeolocationFailureCounter { get; set; }

        protected ISignalRApiService SignalRApiService { get; }

        /// <summary>
        /// One pending waiter per message key. A null value means nothing is pending. Completing a
        /// wait sets the slot to null instead of removing the key.
        /// </summary>
        protected Dictionary<string, TimeoutTaskCompletionSource<bool>?> TaskCompletionSources { get; set; }

        protected IVehicleApiService VehicleApiService { get; }
        /// <summary>
        /// Null Vehicle, a disconnected vehicle or any other housing type all give false.
        /// </summary>
        private bool IsVehicleConnectedByOde => Vehicle?.IsConnected == true && Vehicle.HousingType == HousingTypeEntityEnum.ODE;

        protected abstract string BluetoothIdentifier { get; }

        protected abstract HubEvent CloseHubEvent { get; }

        protected abstract string ObjectId { get; }

        protected abstract HubEvent OpenHubEvent { get; }

        protected abstract string StateHousingNumber { get; }

        #endregion

        #region Constructors

        /// <summary>
        /// Subscriptions made here (SignalR connected, Bluetooth state, Tallatra connection) last
        /// until disposal. The Bluetooth and SignalR handler sets are attached later by
        /// RegisterToSignalROrToBleIfNeeded.
        /// </summary>
        protected VehicleAccessManagerBase(ISignalRApiService signalRApiService,
                                           SharedTallatraCarSharingManager tallatraCarSharingManager,
                                           IBleDeviceService bleDeviceService,
                                           IDialogViewService dialogViewService,
                                           IGeolocationDeviceService geolocationDeviceService,
                                           IErrorHandler errorHandler,
                                           IVehicleApiService vehicleApiService,
                                           IPreferencesDeviceService preferencesDeviceService)
        {
            SignalRApiService = signalRApiService;
            BleDeviceService = bleDeviceService;
            DialogViewService = dialogViewService;
            TallatraCarSharingManager = tallatraCarSharingManager;
            _geolocationDeviceService = geolocationDeviceService;
            _errorHandler = errorHandler;
            _preferencesDeviceService = preferencesDeviceService;
            VehicleApiService = vehicleApiService;
            _analyticsService = Injector.GetInstance<IAnalyticsService>();

            // Runs a forced refresh. OnSignalRConnected triggers it through ExecuteIfPossible.
            _performRefreshCommand = CommandFactory.CreateCommand(
                                                                  () => UpdateIfNeededAsync(true),
                                                                  CommandMode.LongEvery10Seconds);

            RegisterToEvents();
        }

        #endregion

        #region Public methods
        /// <summary>
        /// With permissions granted, the result is always true. Without them, it is true only while
        /// the stored "user knows Bluetooth requirements" flag is false. ConnectByBluetoothAsync
        /// sets that flag after a failed readiness check. Example: no permissions and flag true
        /// gives false.
        /// </summary>
        public async Task<bool> CanAutoConnectToBle()
        {
            if (await BleDeviceService.HasBlePermissions())
            {
                return true;
            }

            return _preferencesDeviceService.GetIsUserKnowsBluetoothRequirements() == false;
        }

        /// <summary>
        /// Tallatra vehicles lock directly through the car sharing manager. Others wait on the
        /// CloseHubEvent waiter, which a door-closed event, an error event or the 90-second timeout
        /// completes.
        /// </summary>
        public async Task<bool> CloseVehicleDoorAsync()
        {
            if (IsVehicleQuanoNoTallatra)
            {
                return await TryLockVehicleTallatraDoors();
            }

            var success = await WaitForWork(CloseHubEvent,
                                            VehicleOpeningResources.ClosingVehiclePopupTitle,
                                            VehicleOpeningResources.ClosingVehiclePopupDescription,
                                            async () => {
                                                // Bluetooth is used only when the housing can take a
                                                // request right now. Otherwise the API is called,
                                                // and the outcome still arrives as an event that
                                                // completes the waiter.
                                                if (BleDeviceService.CanSendRequestTo(StateHousingNumber))
                                                {
                                                    await UpdateVehicleIfNeeded();

                                                    await SendRequestByBluetooth(BleRequestType.RequestCloseVehicle);
                                                }
                                                else
                                                {
                                                    await CloseByApiAsync().ConfigureAwait(false);
                                                }
                                            });

            // Raised whether the wait succeeded or not, so listeners re-read VehicleIsDoorLocked
            // either way.
            VehicleDoorStateChanged?.Invoke();

            return success;
        }

        /// <summary>
        /// On the non-Tallatra path, the scan runs unawaited. The method then awaits a waiter that
        /// OnBlePeripheralReady completes with true, and OnBleConnectionError or the timeout
        /// completes with false.
        /// </summary>
        public async Task<bool> ConnectByBluetoothAsync()
        {
            if (IsVehicleQuanoNoTallatra)
            {
                return await TryConnectToTallatraVehicle();
            }

            var success = await BleDeviceService.CanConnectByBle();

            // Stores the negation, so a failed readiness check sets the flag to true.
            // CanAutoConnectToBle then returns false while permissions are missing.
            _preferencesDeviceService.SetIsUserKnowsBluetoothRequirements(!success);

            if (!success)
            {
                return false;
            }

            // Removes handlers left from an earlier attempt, so the additions below attach each
            // handler once.
            UnregisterFromBleConnectionEvents();

            BleDeviceService.ScanTimeoutElapsed += OnBleConnectionError;
            BleDeviceService.PeripheralFailedToConnect += OnBleConnectionError;
            BleDeviceService.PeripheralReady += OnBlePeripheralReady;
            BleDeviceService.PeripheralDisconnected += OnBlePeripheralDisconnected;
            // Removing before adding keeps a single copy of the ODE exception handler, even if
            // RegisterToBleEvents already attached one.
            BleDeviceService.OdeProtocolExceptionOccured -= OnOdeProtocolExceptionOccured;
            BleDeviceService.OdeProtocolExceptionOccured += OnOdeProtocolExceptionOccured;

            _isScanningAndConnecting = true;

            // The returned task is not awaited. The outcome reaches this class only through the
            // events attached above.
            BleDeviceService.StartScanAndConnectAsync(StateHousingNumber, new OdeProtocol(), BluetoothIdentifier, CancellationToken.None, StateBookingId).SafeFireAndForget();

            DialogViewService.ShowPopupAsync("Bottom",
                                             new BottomPopupParameter(
                                                                      VehicleResources.Connecting_ConnectionInProgressTitle,
                                                                      VehicleResources.Connecting_ConnectionInProgressDescription)).SafeFireAndForget();

            // The 90-second timer starts when the source is constructed. It counts from here,
            // after the scan was launched.
            var tcs = new TimeoutTaskCompletionSource<bool>(() => {
                                                                OnTaskTimeout(ConnectBluetoothMessageKey);
                                                            });

            TaskCompletionSources[ConnectBluetoothMessageKey] = tcs;

            var result = await tcs.Task;
            IsLastBleConnectionSuccessful = result;
            return result;
        }

        /// <summary>
        /// Returns true on every path. A vehicle not connected by ODE has nothing to disconnect.
        /// </summary>
        public async Task<bool> DisconnectFromBluetoothAsync()
        {
            if (IsVehicleQuanoNoTallatra)
            {
                await TallatraCarSharingManager.DisconnectFromVehicle();
                return true;
            }

            if (!IsVehicleConnectedByOde)
            {
                return true;
            }

            IsBleAutoConnectionEnabled = false;

            await BleDeviceService.DisconnectPeripheralAsync(StateHousingNumber);

            return true;
        }

        public async Task<bool> OpenVehicleDoorAsync(bool withGeolocation)
        {
            if (IsVehicleQuanoNoTallatra)
            {
                return await TryUnlockVehicleTallatraDoors();
            }

            // Evaluated once, so the geolocation step and the branch inside the work both follow
            // the same decision.
            var canSendBleRequest = BleDeviceService.CanSendRequestTo(StateHousingNumber);

            (bool, GeographicalLocation?)? geolocation = null;

            // Geolocation is only gathered for the API path. If the step reports failure, meaning
            // the user declined the confirmation popup, the method returns false before any
            // opening popup appears.
            if (!canSendBleRequest && withGeolocation)
            {
                geolocation = await GetGeolocationAsync().ConfigureAwait(false);

                if (geolocation.Value.Item1 == false)
                {
                    return false;
                }
            }

             var success = await WaitForWork(OpenHubEvent,
                                             VehicleOpeningResources.OpeningVehiclePopupTitle,
                                             VehicleOpeningResources.OpeningVehiclePopupDescription,
                                             async () =>
                                             {
                                                 if (canSendBleRequest)
                                                 {
                                                     await UpdateVehicleIfNeeded();

                                                     await SendRequestByBluetooth(BleRequestType.RequestOpenVehicle);
                                                 }
                                                 else
                                                 {
                                                     // Item2 can be null when GPS is off, no fix was
                                                     // obtained or confirmation replaced the reading. The
                                                     // API call then receives no location.
                                                     await OpenByApiAsync(geolocation?.Item2).ConfigureAwait(false);
                                                 }
                                             });

            VehicleDoorStateChanged?.Invoke();

            return success;
        }

        public async Task RetrieveVehicleIsDoorLockedAsync()
        {
            if (IsVehicleQuanoNoTallatra)
            {
                VehicleIsDoorLocked = await TallatraCarSharingManager.AreVehicleDoorsLocked();
            }
            else
            {
                // Only connected, non-e-fleet vehicles are queried. For any other vehicle the
                // state becomes null (unknown).
                VehicleIsDoorLocked = Vehicle is { IsConnected: true, IsEFleet: false } ? await VehicleApiService.GetVehicleIsDoorLocked(Vehicle).ConfigureAwait(false) : null;
            }
            
            VehicleDoorStateChanged?.Invoke();
        }

        public void UnRegisterFromSignalRAndBleEvents()
        {
            UnregisterFromBleEvents();
            UnregisterFromSignalREvents();
        }

        /// <summary>
        /// If SignalR is not connected, the method tries to connect and refreshes from the API only
        /// when ConnectAsync returns 0 or less. If SignalR is connected, it refreshes only when
        /// forced. Exceptions go to the error handler with a retry command that forces a refresh.
        /// </summary>
        public async Task UpdateIfNeededAsync(bool forceUpdate = false)
        {
            try
            {
                if (!SignalRApiService.IsConnected)
                {
                    if (await SignalRApiService.ConnectAsync().ConfigureAwait(false) <= 0)
                    {
                        await RefreshFromApiAsync().ConfigureAwait(false);
                    }
                }
                else if (forceUpdate)
                {
                    await RefreshFromApiAsync().ConfigureAwait(false);
                }

                // No force is passed, so an already chosen connection mode is kept. Only an
                // Unknown mode is resolved here.
                RegisterToSignalROrToBleIfNeeded();
            }
            catch (Exception ex)
            {
                await _errorHandler.HandleErrorAsync(ex, CommandFactory.CreateCommand(() => UpdateIfNeededAsync(true)));
            }
        }
        #endregion

        #region Protected methods
        protected abstract Task CloseByApiAsync();

        /// <summary>
        /// Returns (success, location). Below three failures, success is true even with GPS off or
        /// no fix, so opening goes ahead without a location. From three failures on, the user
        /// confirms in a popup; declining returns false and raises VehicleDoorStateChanged, and
        /// accepting returns no location.
        /// </summary>
        protected async Task<(bool, GeographicalLocation?)> GetGeolocationAsync()
        {
            GeographicalLocation? geographicalLocation = null;
            bool success;
            if (GeolocationFailureCounter >= MaxGeolocationTry)
            {
                success = await DialogViewService.ShowPopupAsync<string, bool>("ConfirmGeolocation", Vehicle.DisplayedRegistrationNumber, true);
                if (!success)
                {
                    VehicleDoorStateChanged?.Invoke();
                }
            }
            else if (await _geolocationDeviceService.IsGpsEnabledAsync().ConfigureAwait(false))
            {
                var result = await _geolocationDeviceService.GetLocationSafeAsync().ConfigureAwait(false);
                if (result.HasValue)
                {
                    geographicalLocation = result.Value;
                }

                success = true;
            }
            else
            {
                success = true;
            }

            return (success, geographicalLocation);
        }

        /// <summary>
        /// Matches either the object id or the housing number. A blank ObjectId rejects every
        /// input; for example, ObjectId "" makes any event be ignored.
        /// </summary>
        protected bool IsIdValid(string objectId)
        {
            return !string.IsNullOrWhiteSpace(ObjectId) && (ObjectId == objectId || StateHousingNumber == objectId);
        }

        protected Task<bool> OpenMessageAsync(HubEvent messageKey, string messageTitle, string messageContent)
        {
            return OpenMessageAsync(messageKey.ToString(), messageTitle, messageContent);
        }

        protected async Task SendRequestByBluetooth(BleRequestType bleRequestType, string? parameter = null)
        {
            await BleDeviceService.SendRequest(StateHousingNumber, BluetoothIdentifier, bleRequestType, parameter);
        }

        /// <summary>
        /// Only connected, non-e-fleet vehicles track the lock here; others keep their value.
        /// isOpen true sets locked to false.
        /// </summary>
        protected void SetOpeningState(bool isOpen)
        {
            if (Vehicle is { IsConnected: true, IsEFleet: false })
            {
                VehicleIsDoorLocked = !isOpen;
            }
        }

        /// <summary>
        /// Fails or completes every pending wait at once with taskResult and nulls each slot. The
        /// popup is closed once, and only if something was pending. The error path passes false so
        /// awaiting commands return false.
        /// </summary>
        private async Task CleanPendingMessagesTasks(bool taskResult = true)
        {
            // The loop works on a snapshot array while it writes back into the dictionary.
            var notNullTcs = TaskCompletionSources.Where(taskCompletionSource => taskCompletionSource.Value != null).ToArray();

            if (notNullTcs.Any() == false)
            {
                return;
            }

            await DialogViewService.ClosePopupAsync(true);

            foreach (var (messageKey, messageTcs) in notNullTcs)
            {
                messageTcs?.TrySetResult(taskResult);
                TaskCompletionSources[messageKey] = null;
            }


        }

        /// <summary>
        /// Called after a message closes with raiseState and after an error popup's pending waits
        /// are failed.
        /// </summary>
        protected abstract void OnUpdate();
        protected abstract Task OpenByApiAsync(GeographicalLocation? geographicalLocation);

        protected abstract Task RefreshFromApiAsync();

        protected virtual void RegisterToBleEvents()
        {
            // Unregistering first lets repeated calls avoid attaching duplicate handlers.
            UnregisterFromBleEvents();

            BleDeviceService.VehicleDoorOpened += OnVehicleDoorOpened;
            BleDeviceService.VehicleDoorClosed += OnVehicleDoorClosed;

            BleDeviceService.ErrorLockOccured += OnErrorLockOccured;
            BleDeviceService.ErrorGeolocationParkingOccured += OnErrorGeolocationParkingOccured;
            BleDeviceService.ErrorChargeOccured += OnErrorChargeOccured;
            BleDeviceService.ErrorKeyOccured += OnErrorKeyOccured;
            BleDeviceService.ErrorExpiredMessageOccured += OnErrorExpiredMessageOccured;
            BleDeviceService.ErrorEngineOccured += OnErrorEngineOccured;
            BleDeviceService.ErrorGeolocationTooFarOccured += OnErrorGeolocationTooFarOccured;

            BleDeviceService.OdeProtocolExceptionOccured += OnOdeProtocolExceptionOccured;
        }

        protected virtual void RegisterToSignalREvents()
        {
            // Same unregister-first pattern, which also keeps the static counter from growing on
            // repeated calls.
            UnregisterFromSignalREvents();

            _subscribeSignalRCount++;

            SignalRApiService.ErrorLockOccured += OnErrorLockOccured;
            SignalRApiService.ErrorGeolocationParkingOccured += OnErrorGeolocationParkingOccured;
            SignalRApiService.ErrorChargeOccured += OnErrorChargeOccured;
            SignalRApiService.ErrorKeyOccured += OnErrorKeyOccured;
            SignalRApiService.ErrorExpiredMessageOccured += OnErrorExpiredMessageOccured;
            SignalRApiService.ErrorEngineOccured += OnErrorEngineOccured;
            SignalRApiService.ErrorGeolocationTooFarOccured += OnErrorGeolocationTooFarOccured;
            SignalRApiService.ErrorSignalOccured += OnErrorSignalOccured;
        }

        protected virtual void UnregisterFromBleEvents()
        {
            BleDeviceService.VehicleDoorOpened -= OnVehicleDoorOpened;
            BleDeviceService.VehicleDoorClosed -= OnVehicleDoorClosed;

            BleDeviceService.OdeProtocolExceptionOccured -= OnOdeProtocolExceptionOccured;

            BleDeviceService.ErrorLockOccured -= OnErrorLockOccured;
            BleDeviceService.ErrorGeolocationParkingOccured -= OnErrorGeolocationParkingOccured;
            BleDeviceService.ErrorChargeOccured -= OnErrorChargeOccured;
            BleDeviceService.ErrorKeyOccured -= OnErrorKeyOccured;
            BleDeviceService.ErrorExpiredMessageOccured -= OnErrorExpiredMessageOccured;
            BleDeviceService.ErrorEngineOccured -= OnErrorEngineOccured;
            BleDeviceService.ErrorGeolocationTooFarOccured -= OnErrorGeolocationTooFarOccured;
        }

        protected virtual void UnregisterFromSignalREvents()
        {
            // The counter is shared and is kept from going below zero.
            if (_subscribeSignalRCount > 0)
            {
                _subscribeSignalRCount--;
            }

            SignalRApiService.ErrorLockOccured -= OnErrorLockOccured;
            SignalRApiService.ErrorGeolocationParkingOccured -= OnErrorGeolocationParkingOccured;
            SignalRApiService.ErrorChargeOccured -= OnErrorChargeOccured;
            SignalRApiService.ErrorKeyOccured -= OnErrorKeyOccured;
            SignalRApiService.ErrorExpiredMessageOccured -= OnErrorExpiredMessageOccured;
            SignalRApiService.ErrorEngineOccured -= OnErrorEngineOccured;
            SignalRApiService.ErrorGeolocationTooFarOccured -= OnErrorGeolocationTooFarOccured;
            SignalRApiService.ErrorSignalOccured -= OnErrorSignalOccured;
        }

        protected void OnVehicleDoorClosed(string objectId)
        {
            // Ignores events meant for another vehicle or housing.
            if (!IsIdValid(objectId))
            {
                return;
            }

            // Marks the doors locked, then completes the close waiter with true and calls
            // OnUpdate.
            SetOpeningState(false);
            CloseMessageAsync(CloseHubEvent).SafeFireAndForget();
        }

        protected void OnVehicleDoorOpened(string objectId)
        {
            if (!IsIdValid(objectId))
            {
                return;
            }

            // A successful opening clears the geolocation failures, so the next opening reads the
            // GPS again instead of asking for confirmation.
            GeolocationFailureCounter = 0;

            SetOpeningState(true);
            CloseMessageAsync(OpenHubEvent).SafeFireAndForget();
        }

        /// <summary>
        /// Hook run before each Bluetooth open or close request. The base implementation does
        /// nothing.
        /// </summary>
        protected virtual Task UpdateVehicleIfNeeded()
        {
            return Task.CompletedTask;
        }

        protected Task CloseMessageAsync(HubEvent messageKey, bool isSuccess = true)
        {
            // Always passes raiseState true, so OnUpdate follows. The Bluetooth connection paths
            // call the string overload to skip it.
            return CloseMessageAsync(messageKey.ToString(), true, isSuccess);
        }
        #endregion

        #region Disposable
        protected override void DisposeManagedResources()
        {
            // Removes only the constructor's subscriptions. The Bluetooth and SignalR handler sets
            // are removed through UnRegisterFromSignalRAndBleEvents.
            UnregisterFromEvents();
        }
        #endregion

        #region Private methods

        private async Task CloseMessageAsync(string messageKey, bool raiseState = true, bool isSuccess = true)
        {
            // The popup is closed before the waiter completes, so the awaiting command resumes
            // with no popup showing.
            await DialogViewService.ClosePopupAsync(true);

            // The key must already be in the dictionary, because the Dictionary indexer throws for
            // a missing key. A null slot means the wait already ended, so nothing is completed.
            TaskCompletionSources[messageKey]?.TrySetResult(isSuccess);
            TaskCompletionSources[messageKey] = null;

            if (raiseState)
            {
                OnUpdate();
            }
        }

        /// <summary>
        /// A wait that got no event within its time fails, and the user is told; the text says
        /// whether the vehicle could have been reached over Bluetooth instead.
        /// </summary>
        private void OnTaskTimeout(string messageKey)
        {
            // Fails the waiter with false, which ends the awaiting command with false. The error
            // is reported separately and is not awaited.
            CloseMessageAsync(messageKey, true, false).SafeFireAndForget();
            _errorHandler.HandleErrorAsync(new VehicleActionTimeoutException(CanConnectByBluetooth)).SafeFireAndForget();
        }


        private async Task OpenErrorMessageAndRaiseAsync(string messageTitle, string messageContent)
        {
            // Pending waits are failed before OnUpdate and before the warning popup. The popup is
            // awaited until the user dismisses it.
            await CleanPendingMessagesTasks(false);
            OnUpdate();
            await DialogViewService.ShowPopupAsync<BottomPopupParameter, bool>("Bottom", new BottomPopupParameter(messageTitle, messageContent, AppResources.GlobalErrorActionText, null, MessageType.Warning));
        }

        /// <summary>
        /// Ouvre un popup message 
        /// </summary>
        /// <param name="messageKey">Clé du message, correspond à une event de hub</param>
        /// <param name="messageTitle">Titre de la popup</param>
        /// <param name="messageContent">Descriptif de la popup</param>
        private async Task<bool> OpenMessageAsync(string messageKey, string messageTitle, string messageContent)
        {
            // The waiter is created before the popup, so the 90-second limit includes the time the
            // popup takes to show. It ends through CloseMessageAsync with the same key or through
            // its timeout.
            var tcs = new TimeoutTaskCompletionSource<bool>(() => {
                                                                OnTaskTimeout(messageKey);
                                                            });

            TaskCompletionSources[messageKey] = tcs;

            await DialogViewService.ShowPopupAsync("Bottom",
                                                   new BottomPopupParameter(
                                                                            messageTitle,
                                                                            messageContent));

            var result = await tcs.Task;
            return result;
        }

        private void RegisterToEvents()
        {
            // These three subscriptions are the ones UnregisterFromEvents removes at disposal.
            SignalRApiService.Connected += OnSignalRConnected;
            BleDeviceService.StateUpdated += OnBleStateUpdated;
            TallatraCarSharingManager.BluetoothConnectionUpdated += OnVehicleQuanoNoTallatraBluetoothConnectionChanged;
        }

        private void RegisterToSignalROrToBleIfNeeded(bool forceUpdate = false)
        {
            // Forcing resets the mode to Unknown so the choice below is made again. Without it, an
            // existing mode is kept.
            if (forceUpdate)
            {
                ConnectionMode = VehicleStateConnectionMode.Unknown;
            }

            if (ConnectionMode == VehicleStateConnectionMode.Unknown)
            {
                // Bluetooth mode is used only for non-Tallatra vehicles whose housing can
                // receive a request right now. Tallatra vehicles always get the SignalR events;
                // their mode only says whether their own link is connected.
                if (IsVehicleQuanoNoTallatra == false && BleDeviceService.CanSendRequestTo(StateHousingNumber))
                {
                    UnregisterFromSignalREvents();
                    RegisterToBleEvents();

                    ConnectionMode = VehicleStateConnectionMode.Ble;
                }
                else
                {
                    UnregisterFromBleEvents();
                    RegisterToSignalREvents();

                    // Example: a Tallatra vehicle with a connected manager gets QuanoNoBluetooth.
                    // A Tallatra vehicle without the link, or a non-Tallatra vehicle whose housing
                    // cannot take requests, gets SignalR.
                    ConnectionMode = IsVehicleQuanoNoTallatra && TallatraCarSharingManager.IsConnected ?
                                         VehicleStateConnectionMode.QuanoNoBluetooth :
                                         VehicleStateConnectionMode.SignalR;
                }
            }
        }

        private async Task<bool> TryConnectToTallatraVehicle()
        {
            // The lock state is read only after a successful connection; a failed connection
            // returns false and leaves it untouched.
            var connected = await TallatraCarSharingManager.ConnectToVehicle();

            if (connected == false)
            {
                return false;
            }

            await RetrieveVehicleIsDoorLockedAsync();
            return true;
        }

        private async Task<bool> TryLockVehicleTallatraDoors()
        {
            // On success the lock state is set directly instead of waiting for any event. On
            // failure nothing changes.
            var success = await TallatraCarSharingManager.Lock();

            if (success == false)
            {
                return false;
            }

            VehicleIsDoorLocked = true;
            VehicleDoorStateChanged?.Invoke();

            return true;
        }

        private async Task<bool> TryUnlockVehicleTallatraDoors()
        {
            // Mirrors TryLockVehicleTallatraDoors, setting the doors unlocked on success.
            var success = await TallatraCarSharingManager.Unlock();

            if (success == false)
            {
                return false;
            }

            VehicleIsDoorLocked = false;
            VehicleDoorStateChanged?.Invoke();

            return true;
        }

        private void UnregisterFromBleConnectionEvents()
        {
            // Removes only the handlers tied to one connection attempt. The door and error
            // handlers stay attached.
            BleDeviceService.ScanTimeoutElapsed -= OnBleConnectionError;
            BleDeviceService.PeripheralFailedToConnect -= OnBleConnectionError;
            BleDeviceService.PeripheralReady -= OnBlePeripheralReady;
            BleDeviceService.PeripheralDisconnected -= OnBlePeripheralDisconnected;
        }

        private void UnregisterFromEvents()
        {
            SignalRApiService.Connected -= OnSignalRConnected;
            BleDeviceService.StateUpdated -= OnBleStateUpdated;
            TallatraCarSharingManager.BluetoothConnectionUpdated -= OnVehicleQuanoNoTallatraBluetoothConnectionChanged;
        }

        /// <summary>
        /// The popup is awaited first, then the waiter is stored, and only then is the request
        /// sent. A reply that arrives during the work therefore finds its waiter.
        /// </summary>
        private async Task<bool> WaitForWork(HubEvent hubEvent, string messageTitle, string messageContent, Func<Task> workToDo)
        {
            await DialogViewService.ShowPopupAsync("Bottom",
                                                   new BottomPopupParameter(
                                                                            messageTitle,
                                                                            messageContent));

            var messageKey = hubEvent.ToString();

            var tcs = new TimeoutTaskCompletionSource<bool>(() => {
                                                                OnTaskTimeout(messageKey);
                                                            });

            TaskCompletionSources[messageKey] = tcs;

            // An exception from the work leaves this method without awaiting the waiter, so its
            // timer still fires later.
            await workToDo();

            var result = await tcs.Task;

            return result;
        }

        private void OnBleConnectionError(string objectId)
        {
            // Cleared for any object id, even one that does not match the housing.
            _isScanningAndConnecting = false;
            if (objectId == StateHousingNumber)
            {
                try
                {
                    UnregisterFromBleConnectionEvents();

                    // Forces a new mode choice, since the failed attempt means Bluetooth is not in
                    // use.
                    RegisterToSignalROrToBleIfNeeded(true);

                    // Fails the connect waiter without calling OnUpdate. The error popup that
                    // follows fails any other pending waits.
                    CloseMessageAsync(ConnectBluetoothMessageKey, false, false).SafeFireAndForget();

                    OpenErrorMessageAndRaiseAsync(VehicleResources.Connecting_BluetoothError_Title, VehicleResources.Connecting_BluetoothError_Description).SafeFireAndForget();
                }
                catch (Exception)
                {
                    // The connect waiter is failed before the exception is rethrown, so
                    // ConnectByBluetoothAsync does not stay waiting on it.
                    CloseMessageAsync(ConnectBluetoothMessageKey, false, false).SafeFireAndForget();
                    throw;
                }
            }
            else
            {
                // A mismatching id is only logged; the current attempt keeps waiting for its own
                // result or timeout.
                _analyticsService.LogEvent($@"objectIdDifferentThanStateHousingNumber",
                                           $"objectId: {objectId} / StateHousingNumber : {StateHousingNumber}");
            }
        }

        private void OnBlePeripheralDisconnected(string objectId)
        {
            if (objectId == StateHousingNumber)
            {
                // During a scan the connection handlers stay attached, so the ongoing attempt can
                // still report ready or error. Afterwards they are removed.
                if (_isScanningAndConnecting == false)
                {
                    UnregisterFromBleConnectionEvents();
                }

                _isScanningAndConnecting = false;
                RegisterToSignalROrToBleIfNeeded(true);
            }
        }

        private void OnBlePeripheralReady(string objectId)
        {
            // Cleared for any id. Only the matching housing re-chooses the mode and completes the
            // connect waiter with true, without calling OnUpdate. The connection handlers stay
            // attached, so a later disconnect still reaches OnBlePeripheralDisconnected.
            _isScanningAndConnecting = false;

            if (objectId == StateHousingNumber)
            {
                RegisterToSignalROrToBleIfNeeded(true);
                CloseMessageAsync(ConnectBluetoothMessageKey, false).SafeFireAndForget();
            }
        }

        private void OnBleStateUpdated(BluetoothState state)
        {
            // With Bluetooth off, a Tallatra vehicle's lock state can no longer be read, so it
            // becomes unknown.
            if (state == BluetoothState.Off && IsVehicleQuanoNoTallatra)
            {
                VehicleIsDoorLocked = null;
            }


            // Every state change is forwarded to listeners, whatever the vehicle type.
            BleStateUpdated?.Invoke(state);
        }

        /// <summary>
        /// The error handlers below follow one pattern: ignore events for other ids, then fail
        /// every pending wait and show a warning popup with that error's texts.
        /// </summary>
        private void OnErrorChargeOccured(string objectId)
        {
            if (!IsIdValid(objectId))
            {
                return;
            }

           OpenErrorMessageAndRaiseAsync(AppResources.ErrorCharge_Title, AppResources.ErrorCharge_Description).SafeFireAndForget();
        }

        private void OnErrorEngineOccured(string objectId)
        {
            if (!IsIdValid(objectId))
            {
                return;
            }

            OpenErrorMessageAndRaiseAsync(AppResources.ErrorEngine_Title, AppResources.ErrorEngine_Description).SafeFireAndForget();
        }

        private void OnErrorExpiredMessageOccured(string objectId)
        {
            if (!IsIdValid(objectId))
            {
                return;
            }

            OpenErrorMessageAndRaiseAsync(AppResources.ErrorExpiredMessage_Title, AppResources.ErrorExpiredMessage_Description).SafeFireAndForget();
        }

        private void OnErrorGeolocationParkingOccured(string objectId)
        {
            if (!IsIdValid(objectId))
            {
                return;
            }

           OpenErrorMessageAndRaiseAsync(AppResources.ErrorGeolocationParking_Title, AppResources.ErrorGeolocationParking_Description).SafeFireAndForget();
        }

        private void OnErrorGeolocationTooFarOccured(string objectId)
        {
            if (!IsIdValid(objectId))
            {
                return;
            }

            // Uses local time, so the analytics event name itself carries a timestamp.
            var now = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");

            _analyticsService.LogEvent($"{now} - GeolocationTooFar",
                                       new Dictionary<string, string>
                                       {
                                           { "booking id", objectId },
                                           { "geolocation error counter", (++GeolocationFailureCounter).ToString() },
                                           { "Subscribe SignalR count", _subscribeSignalRCount.ToString() }
                                       });

            OpenErrorMessageAndRaiseAsync(AppResources.ErrorGeolocationTooFar_Title, AppResources.ErrorGeolocationTooFar_Description).SafeFireAndForget();
        }

        private void OnErrorKeyOccured(string objectId)
        {
            if (!IsIdValid(objectId))
            {
                return;
            }

          OpenErrorMessageAndRaiseAsync(AppResources.ErrorKey_Title, AppResources.ErrorKey_Description).SafeFireAndForget();
        }

        private void OnErrorLockOccured(string objectId)
        {
            if (!IsIdValid(objectId))
            {
                return;
            }

           OpenErrorMessageAndRaiseAsync(VehicleOpeningResources.ErrorLockPopupTitle, VehicleOpeningResources.ErrorLockPopupDescription).SafeFireAndForget();
        }

        private void OnErrorSignalOccured(string objectId)
        {
            if (!IsIdValid(objectId))
            {
                return;
            }

            OpenErrorMessageAndRaiseAsync( AppResources.ErrorSignal_Title,  AppResources.ErrorSignal_Description).SafeFireAndForget();
        }

        /// <summary>
        /// Declared async void because it is an event handler, so its exceptions cannot be awaited
        /// by whoever raised the event. After the warning popup is dismissed, it refreshes the
        /// vehicle from the API.
        /// </summary>
        private async void OnOdeProtocolExceptionOccured(string objectId, OdeProtocolException exception)
        {
            if (!IsIdValid(objectId))
            {
                return;
            }

            await OpenErrorMessageAndRaiseAsync(AppResources.Error_OdeProtcolExceptionOccured_Title, AppResources.Error_OdeProtocolExceptionOccured_Message);

            await RefreshFromApiAsync().ConfigureAwait(false);
        }

        private void OnSignalRConnected()
        {
            // A new SignalR connection triggers the forced-refresh command.
            _performRefreshCommand.ExecuteIfPossible();
        }

        private void OnVehicleQuanoNoTallatraBluetoothConnectionChanged(bool isConnected)
        {
            if (IsVehicleQuanoNoTallatra == false)
            {
                return;
            }

            // A lost Tallatra link makes the lock state unknown. The connection mode is then
            // chosen again either way.
            if (isConnected == false)
            {
                VehicleIsDoorLocked = null;
                VehicleDoorStateChanged?.Invoke();
            }

            RegisterToSignalROrToBleIfNeeded(true);
        }

        #endregion

        #region TimeoutTaskCompletionSource
        /// <summary>
        /// A TaskCompletionSource with a one-shot 90-second timer. If no result arrives first, the
        /// timer runs the timeout action; the task is not completed by the timer itself.
        /// </summary>
        protected class TimeoutTaskCompletionSource<TResult> : TaskCompletionSource<TResult>
        {
            #region Fields

            private readonly Action _timeoutAction;
            private Timer? _timer;
            #endregion

            public TimeoutTaskCompletionSource(Action onTimeout)
            {
                _timeoutAction = onTimeout;
                Start();
            }

            /// <summary>
            /// The timer is disposed before the action runs. In this class the action is
            /// OnTaskTimeout, which completes the source with false through CloseMessageAsync.
            /// </summary>
            private void OnTimeout(object? state)
            {
                _timer?.Dispose();
                _timer = null;
                _timeoutAction?.Invoke();
            }

            private void Start()
            {
                // Due after 90 seconds with an infinite period, so the timer fires at most once.
                _timer = new Timer(OnTimeout, null, TimeSpan.FromSeconds(90), Timeout.InfiniteTimeSpan);
            }

            /// <summary>
            /// Hides the base method instead of overriding it. Only calls made through this type
            /// stop the timer. The dictionary stores this type, so completions made through it do
            /// stop the timer.
            /// </summary>
            public new bool TrySetResult(TResult result)
            {
                _timer?.Dispose();
                _timer = null;
                return base.TrySetResult(result);
            }
        }
        #endregion
    }

}
