using System;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.Mobile.Services.Device.Ble.Enum;
using FenteVel.Mobile.Services.Device.Ble.Peripheral;

namespace FenteVel.Mobile.Services.Device.Ble;

/// <summary>
/// High-level BLE access to the vehicle box, named by peripheral and secured by a communication
/// key.
/// </summary>
public interface IBleDeviceService
{
    BluetoothState State { get; }

    /// <summary>
    /// Checking if the BLE bluetooth is enabled
    /// </summary>
    /// <returns></returns>
    Task<bool> CanConnectByBle();

    /// <summary>
    /// Can send the request to the specified peripheral
    /// </summary>
    /// <param name="peripheralName"></param>
    /// <returns></returns>
    bool CanSendRequestTo(string? peripheralName);

    /// <summary>
    /// Disconnect the Peripheral
    /// </summary>
    /// <param name="peripheralName"></param>
    /// <returns></returns>
    Task DisconnectPeripheralAsync(string peripheralName);

    /// <summary>
    /// Release the BLE bluetooth service
    /// </summary>
    void Dispose();

    /// <summary>
    /// Checking if the device has the required bluetooth permissions
    /// </summary>
    /// <returns></returns>
    Task<bool> HasBlePermissions();

    /// <summary>
    /// Initialize the BLE bluetooth service if needed
    /// </summary>
    void InitializeIfNeeded();

    /// <summary>
    /// Send a request to the Peripheral
    /// </summary>
    /// <param name="requestType"></param>
    /// <param name="parameter"></param>
    /// <returns></returns>
    Task SendRequest(string peripheralName, string bleCommunicationKey, BleRequestType requestType, string parameter);

    /// <summary>
    /// Send a request to the Peripheral
    /// </summary>
    /// <param name="requestType"></param>
    /// <param name="parameter"></param>
    /// <returns></returns>
    Task SendRequest(string peripheralName, string bleCommunicationKey, BleRequestType requestType, byte[] parameter);

    /// <summary>
    /// Sets the current booking code to the BLE service
    /// </summary>
    /// <param name="bookingCode"></param>
    /// <returns></returns>
    void SetBookingCode(string bookingCode);

    /// <summary>
    /// Scan and connect to the Peripheral
    /// </summary>
    /// <param name="peripheralName"></param>
    /// <param name="protocol"></param>
    /// <param name="bleCommunicationKey"></param>
    /// <param name="cancellationToken"></param>
    /// <param name="bookingCode"></param>
    /// <returns></returns>
    Task StartScanAndConnectAsync(
        string peripheralName,
        IProtocol protocol,
        string bleCommunicationKey,
        CancellationToken cancellationToken,
        string? bookingCode = null);

    /// <summary>
    /// Stop scanning and connect to the Peripheral
    /// </summary>
    /// <param name="peripheralName"></param>
    /// <returns></returns>
    void StopScanAndConnect(string peripheralName);

    /// <summary>
    /// Booking lifecycle events raised from the device, carrying a string.
    /// </summary>
    event Action<string> BookingStarted;
    event Action<string> BookingStopped;
    /// <summary>
    /// Raised when the device switches to emob communication.
    /// </summary>
    event Action<string> EmobCommunicationSwitched;

    /// <summary>
    /// Raised after an emob message has been forwarded.
    /// </summary>
    event Action<string> EmobMessageSent;

    // ERENT events
    event Action<string> ErrorBadgeOccured;
    /// <summary>
    /// Error events reported by the device, mirroring those on ISignalRApiService.
    /// </summary>
    event Action<string> ErrorChargeOccured;
    event Action<string> ErrorEngineOccured;
    event Action<string> ErrorExpiredMessageOccured;
    event Action<string> ErrorGeolocationParkingOccured;
    event Action<string> ErrorGeolocationTooFarOccured;
    event Action<string> ErrorKeyOccured;
    event Action<string> ErrorLockOccured;

    /// <summary>
    /// Raised when an emob message could not be forwarded to the device.
    /// </summary>
    event Action<string> ErrorSendingEmobMessageOccured;
    /// <summary>
    /// The exception type tells authentication, unexpected-data and timeout failures apart.
    /// </summary>
    event Action<string, Ode.OdeProtocolException> OdeProtocolExceptionOccured;
    /// <summary>
    /// Connection lifecycle events, each keyed by peripheral name.
    /// </summary>
    event Action<string> PeripheralDisconnected;
    event Action<string> PeripheralFailedToConnect;
    event Action<string> PeripheralReady;
    /// <summary>
    /// Raised when a scan ends without the peripheral being found.
    /// </summary>
    event Action<string> ScanTimeoutElapsed;
    /// <summary>
    /// Gives the new Bluetooth state whenever it changes.
    /// </summary>
    event Action<BluetoothState> StateUpdated;
    /// <summary>
    /// Door and immobilizer state events raised by the device.
    /// </summary>
    event Action<string> VehicleDoorClosed;
    event Action<string> VehicleDoorOpened;
    event Action<string> VehicleImmobilizerDisabled; // unlocked
    event Action<string> VehicleImmobilizerEnabled; // locked
}
