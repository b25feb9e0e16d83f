/*
 * Wraps a BLE adapter abstraction for connecting a phone to vehicles. It checks platform
 * permissions and adapter state, scans for and connects to a named peripheral advertising the
 * car-sharing service, sends protocol requests to it, and turns the adapter's low-level callbacks
 * into named per-vehicle events. InitializeIfNeeded must run first, since it initializes the
 * adapter and attaches the handlers; CanConnectByBle and HasBlePermissions call it themselves. On
 * connection, services are discovered. When a multi-packet peripheral reports ready, a new
 * protocol is swapped in and a set-date request is sent, and only its acknowledgement raises
 * PeripheralReady. Response codes are mapped in OnPeripheralRequestCompleted to at most one event
 * each.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.Mobile.Control.Page;
using FenteVel.Mobile.Features.Vehicle.Resources;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Services.Device.Ble.Bluetooth;
using FenteVel.Mobile.Services.Device.Ble.Engine;
using FenteVel.Mobile.Services.Device.Ble.Enum;
using FenteVel.Mobile.Services.Device.Ble.Ode;
using FenteVel.Mobile.Services.Device.Ble.Peripheral;
using FenteVel.Mobile.Services.Logger;
using Microsoft.AppCenter.Crashes;
using DaldeZo.Library.Mobile;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.Services.Device.Ble
{
  /// <summary>
  /// Events carry the peripheral name rather than the peripheral object, so subscribers identify
  /// vehicles by the same name string passed to StartScanAndConnectAsync, SendRequest and
  /// CanSendRequestTo.
  /// </summary>
  public class BleDeviceService : Disposable, IBleDeviceService
  {
    /// <summary>
    /// Unique identifier of the primary service.
    /// </summary>
    public static readonly Guid CarSharingServiceUuid = new Guid("3795aaa0-76b7-4d06-9b09-f7402bff3391");

    private readonly IBle _ble;

    private readonly ICustomerManager _customerManager;

    private readonly IDeviceInfoService _deviceInfoService;

    private readonly IDialogViewService _dialogViewService;

    private readonly IPermissionsManager _permissionsManager;

    /// <summary>
    /// Assigned by CanConnectByBle and HasBlePermissions, and cleared only after they had to wait
    /// for the adapter to leave Unknown. If the state was already known, the source stays assigned
    /// and OnStateUpdated later completes it once with no one waiting.
    /// </summary>
    private TaskCompletionSource<BluetoothState> _bluetoothStateTcs;

    /// <summary>
    /// Booking code attached to each request built by either SendRequest overload. It is replaced
    /// by SetBookingCode and by StartScanAndConnectAsync, which sets it to null when no code is
    /// passed.
    /// </summary>
    private string _bookingCode;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="ble">The BLE class.</param>
    /// <param name="dialogViewService">Dialog view service.</param>
    /// <param name="permissionsManager">The permission manager.</param>
    /// <param name="customerManager">The customer manager.</param>
    public BleDeviceService(
      IBle ble,
      IDialogViewService dialogViewService,
      IPermissionsManager permissionsManager,
      IDeviceInfoService deviceInfoService,
      ICustomerManager customerManager
    )
    {
      _ble = ble;
      _dialogViewService = dialogViewService;
      _permissionsManager = permissionsManager;
      _deviceInfoService = deviceInfoService;
      _customerManager = customerManager;
    }

    /// <summary>
    /// The state of the bluetooth adapter.
    /// </summary>
    public BluetoothState State => _ble.State;

    /// <summary>
    /// Tells the user why a connection is impossible. On Android it first checks or requests
    /// location-in-use permission with explanatory texts, then Bluetooth permission, redirecting to
    /// settings if refused. It then checks adapter state and shows a bottom popup for Unavailable
    /// or off-like states, returning true only when the adapter ends up On.
    /// </summary>
    public async Task<bool> CanConnectByBle()
    {
      if (_deviceInfoService.Platform == DevicePlatform.Android
          && !await _permissionsManager.CheckOrRequestLocationInUsePermission(
            AppResources.UnauthorizedGeolocationForBluetoothModalText,
            AppResources.GeolocationDisabledForBluetooth_Description
          )
      )
      {
        return false;
      }

      if (!await _permissionsManager.IsPermissionGrantedAndRequestIfNot(Permission.Bluetooth))
      {
        await _permissionsManager.TryRedirectUserToPermissionsSettings(
          VehicleResources.Connecting_BluetoothUnauthorized_Title,
          VehicleResources.Connecting_BluetoothUnauthorized_Description);
        return false;
      }

      // Created before InitializeIfNeeded so that a state update raised once the adapter starts
      // initializing completes this source rather than being missed.
      _bluetoothStateTcs = new TaskCompletionSource<BluetoothState>();
      InitializeIfNeeded();

      // If the state is unknown, it means the bluetooth device is discovering itself.
      if (State == BluetoothState.Unknown)
      {
        // Waits for the next StateUpdated. For example, Unknown followed by an update to Off makes
        // the switch below show the deactivated popup and return false.
        await _bluetoothStateTcs.Task;
        _bluetoothStateTcs = null;
      }

      switch (State)
      {
        case BluetoothState.On:
          return true;
        case BluetoothState.Unavailable:
          await _dialogViewService.ShowPopupAsync<BottomPopupParameter, bool>("Bottom",
            new BottomPopupParameter(
              VehicleResources.Connecting_BluetoothUnavailable_Title, VehicleResources.Connecting_BluetoothUnavailable_Description,
              AppResources.GlobalErrorActionText,
              null, MessageType.Warning
            ), true);
          return false;
        // Unknown can still be seen here if the reported update was itself Unknown; it is treated
        // the same as an adapter that is off or switching.
        case BluetoothState.Unknown:
        case BluetoothState.TurningOn:
        case BluetoothState.TurningOff:
        case BluetoothState.Off:
        {
          await _dialogViewService.ShowPopupAsync<BottomPopupParameter, bool>("Bottom",
            new BottomPopupParameter(
              VehicleResources.Connecting_BluetoothDeactivated_Title, VehicleResources.Connecting_BluetoothDeactivated_Description,
              AppResources.GlobalErrorActionText,
              null, MessageType.Warning
            ), true);
          return false;
        }
        case BluetoothState.Unauthorized:
          await _permissionsManager.TryRedirectUserToPermissionsSettings(VehicleResources.Connecting_BluetoothUnauthorized_Title,
            VehicleResources.Connecting_BluetoothUnauthorized_Description
          );
          return false;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    /// <inheritdoc/>
    public bool CanSendRequestTo(string peripheralName)
    {
      // True only when the adapter is On and the named peripheral is both known to the adapter and
      // Connected; an unknown name gives false rather than an exception.
      return State == BluetoothState.On &&
             _ble.Peripherals.TryGetValue(peripheralName, out IPeripheral peripheral) &&
             peripheral.State == PeripheralState.Connected;
    }

    /// <inheritdoc/>
    public async Task DisconnectPeripheralAsync(string peripheralName)
    {
      // Unknown names are ignored, so disconnecting a peripheral that was never scanned completes
      // without doing anything.
      if (_ble.Peripherals.TryGetValue(peripheralName, out IPeripheral peripheral))
      {
        await _ble.DisconnectPeripheralAsync(peripheral).ConfigureAwait(false);
      }
    }

    /// <summary>
    /// Determines if the device has all required permissions.
    /// </summary>
    public async Task<bool> HasBlePermissions()
    {
      // Check for Android specific permission.
      if (_deviceInfoService.Platform == DevicePlatform.Android && !await _permissionsManager.IsPermissionGrantedAndRequestIfNot(Permission.LocationWhenInUse))
      {
        return false;
      }

      if (!await _permissionsManager.IsPermissionGrantedAndRequestIfNot(Permission.Bluetooth))
      {
        return false;
      }

      _bluetoothStateTcs = new TaskCompletionSource<BluetoothState>();
      InitializeIfNeeded();

      // If the state is unknown, it means the bluetooth device is discovering itself.
      if (State == BluetoothState.Unknown)
      {
        await _bluetoothStateTcs.Task;
        _bluetoothStateTcs = null;
      }

      // Same checks as CanConnectByBle, but no popup or settings redirect is shown for a denied
      // permission or a state other than On.
      return State switch
      {
        BluetoothState.On => true,
        BluetoothState.Unknown => false,
        BluetoothState.Unavailable => false,
        BluetoothState.Unauthorized => false,
        BluetoothState.TurningOn => false,
        BluetoothState.TurningOff => false,
        BluetoothState.Off => false,
        _ => throw new ArgumentOutOfRangeException(),
      };
    }

    /// <inheritdoc/>
    public void InitializeIfNeeded()
    {
      // Guarded by IsInitialized so the adapter is initialized and each handler attached once;
      // repeated calls do not duplicate events.
      if (!_ble.IsInitialized)
      {
        _ble.Initialize(10000);
        _ble.StateUpdated += OnStateUpdated;
        _ble.ScanTimeoutElapsed += OnScanTimeoutElapsed;
        _ble.PeripheralFailedToConnect += OnPeripheralFailedToConnect;
        _ble.PeripheralConnected += OnPeripheralConnected;
        _ble.PeripheralDisconnected += OnPeripheralDisconnected;
        _ble.PeripheralReady += OnPeripheralReady;
        _ble.PeripheralRequestCompleted += OnPeripheralRequestCompleted;
        _ble.PeripheralRequestFailed += OnPeripheralRequestFailed;
      }
    }

    /// <inheritdoc/>
    public async Task SendRequest(string peripheralName, string bleCommunicationKey, BleRequestType requestType, string parameter)
    {
      if (_ble.Peripherals.TryGetValue(peripheralName, out IPeripheral peripheral))
      {
        // The request is built from the peripheral's current protocol via CreateRequest, which
        // throws NotImplementedException for protocols not derived from OdeProtocolBase. A name
        // not found in Peripherals sends nothing.
        IRequest request = peripheral.Protocol.CreateRequest(bleCommunicationKey, requestType, parameter, _bookingCode);
        await peripheral.SendRequest(request);
      }
    }

    /// <inheritdoc/>
    public async Task SendRequest(string peripheralName, string bleCommunicationKey, BleRequestType requestType, byte[] parameter)
    {
      if (_ble.Peripherals.TryGetValue(peripheralName, out IPeripheral peripheral))
      {
        // Byte-array overload used for binary payloads such as the UTC date sent from
        // OnPeripheralReady; otherwise it behaves like the string overload.
        IRequest request = peripheral.Protocol.CreateRequest(bleCommunicationKey, requestType, parameter, _bookingCode);
        await peripheral.SendRequest(request);
      }
    }

    /// <inheritdoc />
    public void SetBookingCode(string bookingCode)
    {
      _bookingCode = bookingCode;
    }

    /// <inheritdoc/>
    public Task StartScanAndConnectAsync(string peripheralName, IProtocol protocol, string bleCommunicationKey, CancellationToken cancellationToken, string bookingCode = null)
    {
      CanSendRequestTo(peripheralName);
      // Overwrites any code set by SetBookingCode, including with null when the caller omits it.
      _bookingCode = bookingCode;

      // Scanning is filtered to the car-sharing service UUID, and the adapter's task is returned
      // directly with the caller's token passed through.
      return _ble.StartScanningAndConnectToPeripheralAsync(peripheralName, protocol, bleCommunicationKey, new[] { CarSharingServiceUuid }, cancellationToken);
    }

    /// <inheritdoc/>
    public void StopScanAndConnect(string peripheralName)
    {
      // A peripheral that is already connected needs no scan, so stopping is skipped. Otherwise
      // the adapter call, which takes no name, stops scanning for all peripherals, not only the
      // named one.
      if (_ble.Peripherals.TryGetValue(peripheralName, out IPeripheral peripheral) && peripheral.State == PeripheralState.Connected)
      {
        return;
      }

      StopScanningForPeripherals();
    }

    /// <inheritdoc cref="Disposable"/>
    protected override void DisposeManagedResources()
    {
      _ble.StateUpdated -= OnStateUpdated;
      _ble.ScanTimeoutElapsed -= OnScanTimeoutElapsed;
      _ble.PeripheralFailedToConnect -= OnPeripheralFailedToConnect;
      _ble.PeripheralConnected -= OnPeripheralConnected;
      _ble.PeripheralReady -= OnPeripheralReady;
      _ble.PeripheralRequestCompleted -= OnPeripheralRequestCompleted;
      _ble.Dispose();
    }

    private void StopScanningForPeripherals()
    {
      _ble.StopScanningForPeripherals();
    }

    private void OnPeripheralConnected(IPeripheral peripheral)
    {
      BasicLogger.Log($"Connected to {peripheral.Name}.");

      // We _must_ discover services on all platforms. It's good performance to do this in one-off based on
      // device name, rather than blindly discovering all services for any peripheral. Also, not doing this causes
      // failing on Android. For this reason, we use FireAndForget as this method is signalled and we don't want
      // to hold the BLE callback
      peripheral.DiscoverServicesAsync(new[] { CarSharingServiceUuid }).SafeFireAndForget();
    }

    private void OnPeripheralDisconnected(IPeripheral peripheral)
    {
      BasicLogger.Log($"Disconnected from {peripheral.Name}.");
      // Only the name is forwarded, so subscribers receive no reason for the disconnection.
      PeripheralDisconnected?.Invoke(peripheral.Name);
    }

    private void OnPeripheralFailedToConnect(IPeripheral peripheral)
    {
      PeripheralFailedToConnect?.Invoke(peripheral.Name);
    }

    private void OnPeripheralReady(IPeripheral peripheral)
    {
      // Multi-packet peripherals are not announced yet. Their protocol is replaced by
      // OdeProtocolV2, built from the existing characteristics and the customer's virtual-key
      // setting, and a set-date request carrying the current UTC time is sent. PeripheralReady
      // follows only when that request is acknowledged in OnPeripheralRequestCompleted. Other
      // peripherals are announced at once.
      if (peripheral.Protocol.IsMultiPacketEnabled)
      {
        // Reads the customer state's Value directly, so that state must be available whenever a
        // multi-packet peripheral becomes ready.
        peripheral.SetProtocol(new OdeProtocolV2(peripheral.Protocol.Characteristics, _customerManager.State.Value.VirtualKeyEnabled));
        // Sent fire-and-forget so the adapter callback is not held. The booking code from the
        // field is included, as with any other request.
        SendRequest(peripheral.Name, peripheral.BleCommunicationKey, BleRequestType.RequestSetDate, DateTime.UtcNow.GetBytes()).SafeFireAndForget();
      }
      else
      {
        PeripheralReady?.Invoke(peripheral.Name);
      }
    }

    private void OnPeripheralRequestCompleted(IPeripheral peripheral, IResponse response)
    {
      // The cast requires the response to be an OdeResponse; any other IResponse type throws
      // InvalidCastException here.
      OdeResponse resp = (OdeResponse)response;

      if (resp.Response == Communication.Response.Ack)
      {
        switch (resp.RequestType)
        {
          // These acknowledgements raise no event.
          case BleRequestType.RequestSetMemoryDate:
            break;
          case BleRequestType.RequestSetCommunicationKey:
            break;
          case BleRequestType.RequestGetStatus:
            break;

          // Completes the ready sequence started in OnPeripheralReady for multi-packet
          // peripherals.
          case BleRequestType.RequestSetDate:
            PeripheralReady?.Invoke(peripheral.Name);
            break;
          case BleRequestType.RequestStartBooking:
            BookingStarted?.Invoke(peripheral.Name);
            break;
          case BleRequestType.RequestStopBooking:
            BookingStopped?.Invoke(peripheral.Name);
            break;
          case BleRequestType.RequestOpenVehicle:
            VehicleDoorOpened?.Invoke(peripheral.Name);
            break;
          case BleRequestType.RequestCloseVehicle:
            VehicleDoorClosed?.Invoke(peripheral.Name);
            break;
          case BleRequestType.RequestImmobilizerEnable:
            // The immobilizer state is taken from the first byte of the request parameters carried
            // by the response; a byte matching neither Disabled nor Enabled raises nothing.
            switch (resp.RequestParameters[0])
            {
              case (byte)ImmobilizerState.Disabled:
                VehicleImmobilizerDisabled?.Invoke(peripheral.Name);
                break;
              case (byte)ImmobilizerState.Enabled:
                VehicleImmobilizerEnabled?.Invoke(peripheral.Name);
                break;
            }
            break;
          case BleRequestType.RequestSwitchEmobMessage:
            EmobCommunicationSwitched?.Invoke(peripheral.Name);
            break;
          case BleRequestType.ForwardEmobMessage:
            EmobMessageSent?.Invoke(peripheral.Name);
            break;
        }
      }
      else
      {
        // Non-acknowledgement codes not listed below raise no event.
        switch (resp.Response)
        {
          case Communication.Response.ErrorBadge:
            ErrorBadgeOccured?.Invoke(peripheral.Name);
            break;
          case Communication.Response.ErrorAlreadyBooked:
            // An already-booked error is reported as BookingStarted, so subscribers treat it like
            // a successful start.
            BookingStarted?.Invoke(peripheral.Name);
            break;
          case Communication.Response.NackEmobMessage:
            // A nack on an e-mobility message raises ErrorSendingEmobMessageOccured.
            ErrorSendingEmobMessageOccured?.Invoke(peripheral.Name);
            break;
          case Communication.Response.ErrorKey:
            ErrorKeyOccured?.Invoke(peripheral.Name);
            break;
          case Communication.Response.ErrorEngine:
            ErrorEngineOccured?.Invoke(peripheral.Name);
            break;
          case Communication.Response.ErrorLock:
            ErrorLockOccured?.Invoke(peripheral.Name);
            break;
          case Communication.Response.ErrorOutOfRange:
            ErrorGeolocationTooFarOccured?.Invoke(peripheral.Name);
            break;
          case Communication.Response.ErrorGeolocationParking:
            ErrorGeolocationParkingOccured?.Invoke(peripheral.Name);
            break;
          case Communication.Response.ErrorExpiredMessage:
            ErrorExpiredMessageOccured?.Invoke(peripheral.Name);
            break;
          // ErrorInvalidKey and ErrorKey both raise ErrorKeyOccured, so subscribers cannot tell
          // them apart.
          case Communication.Response.ErrorInvalidKey:
            ErrorKeyOccured?.Invoke(peripheral.Name);
            break;
          case Communication.Response.ErrorCharge:
            ErrorChargeOccured?.Invoke(peripheral.Name);
            break;
        }
      }
    }

    private void OnPeripheralRequestFailed(IPeripheral peripheral, IRequest request, OdeProtocolException exception)
    {
      // Each failure is reported to App Center before any other handling.
      Crashes.TrackError(exception);

      // Only a timeout forces a disconnect, and the null-conditional chain skips it when the
      // exception or its error is null. OdeProtocolExceptionOccured is raised in every case.
      if (exception?.OdeProtocolError?.Type == OdeProtocolErrorType.Timeout)
      {
        DisconnectPeripheralAsync(peripheral.Name).SafeFireAndForget();
      }
      OdeProtocolExceptionOccured?.Invoke(peripheral.Name, exception);
    }

    private void OnScanTimeoutElapsed(string peripheralName)
    {
      ScanTimeoutElapsed?.Invoke(peripheralName);
    }

    private void OnStateUpdated(BluetoothState newState)
    {
      StateUpdated?.Invoke(newState);
      // Completes the pending wait in CanConnectByBle or HasBlePermissions with the first update
      // after the source was created. When no source is assigned, the null check makes this a
      // no-op.
      _bluetoothStateTcs?.TrySetResult(newState);
    }

    /// <inheritdoc/>
    public event Action<string> BookingStarted;

    /// <inheritdoc/>
    public event Action<string> BookingStopped;

    /// <inheritdoc/>
    public event Action<string> EmobCommunicationSwitched;

    /// <inheritdoc/>
    public event Action<string> EmobMessageSent;

    /// <inheritdoc/>
    public event Action<string> ErrorBadgeOccured;

    /// <inheritdoc/>
    public event Action<string> ErrorChargeOccured;

    /// <inheritdoc/>
    public event Action<string> ErrorEngineOccured;

    /// <inheritdoc/>
    public event Action<string> ErrorExpiredMessageOccured;

    /// <inheritdoc/>
    public event Action<string> ErrorGeolocationParkingOccured;

    /// <inheritdoc/>
    public event Action<string> ErrorGeolocationTooFarOccured;

    /// <inheritdoc/>
    public event Action<string> ErrorKeyOccured;

    /// <inheritdoc/>
    public event Action<string> ErrorLockOccured;

    /// <inheritdoc/>
    public event Action<string> ErrorSendingEmobMessageOccured;

    /// <inheritdoc/>
    public event Action<string, OdeProtocolException> OdeProtocolExceptionOccured;

    /// <inheritdoc/>
    public event Action<string> PeripheralDisconnected;

    /// <inheritdoc/>
    public event Action<string> PeripheralFailedToConnect;

    /// <inheritdoc/>
    public event Action<string> PeripheralReady;

    /// <inheritdoc/>
    public event Action<string> ScanTimeoutElapsed;

    /// <inheritdoc/>
    public event Action<BluetoothState> StateUpdated;

    /// <inheritdoc/>
    public event Action<string> VehicleDoorClosed;

    /// <inheritdoc/>
    public event Action<string> VehicleDoorOpened;

    /// <inheritdoc/>
    public event Action<string> VehicleImmobilizerDisabled;

    /// <inheritdoc/>
    public event Action<string> VehicleImmobilizerEnabled;
  }
}
