using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.Mobile.Services.Device.Ble.Enum;
using FenteVel.Mobile.Services.Device.Ble.Peripheral;

namespace FenteVel.Mobile.Services.Device.Ble.Bluetooth;

/// <summary>
/// Low-level Bluetooth adapter wrapper; Initialize must run first, and connected peripherals are
/// kept in Peripherals.
/// </summary>
public interface IBle : IDisposable
{
    /// <summary>
    /// Stays false until Initialize has run.
    /// </summary>
    bool IsInitialized { get; }
    bool IsScanning { get; }
    /// <summary>
    /// Holds the known peripherals, keyed by string.
    /// </summary>
    Dictionary<string, IPeripheral> Peripherals { get; }
    BluetoothState State { get; }

    /// <summary>
    /// Connect the Peripheral
    /// </summary>
    /// <param name="peripheral"></param>
    /// <returns></returns>
    Task ConnectToPeripheralAsync(IPeripheral peripheral, IProtocol protocol,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Disconnect the Peripheral
    /// </summary>
    /// <param name="peripheral"></param>
    /// <returns></returns>
    Task DisconnectPeripheralAsync(IPeripheral peripheral);

    /// <summary>
    /// Start the ble bluetooth service
    /// </summary>
    /// <param name="newScanTimeout"></param>
    void Initialize(int newScanTimeout = 10000);

    /// <summary>
    /// Scans and then connects to the named peripheral; serviceUuids can narrow the scan, and
    /// leaving it null places no filter.
    /// </summary>
    Task StartScanningAndConnectToPeripheralAsync(string peripheralName, IProtocol protocol,
        string bleCommunicationKey, Guid[]? serviceUuids = null, CancellationToken cancellationToken = default);

    /// <summary>
    /// Start scanning for peripherals
    /// </summary>
    /// <param name="serviceUuids"></param>
    /// <returns></returns>
    Task StartScanningForPeripheralsAsync(Guid[]? serviceUuids = null, CancellationToken cancellationToken = default);

    /// <summary>
    /// Stop scanning for peripherals
    /// </summary>
    void StopScanningForPeripherals();

    /// <summary>
    /// Peripheral lifecycle events; Ready follows Connected once the peripheral can take requests.
    /// </summary>
    event Action<IPeripheral> PeripheralConnected;
    event Action<IPeripheral> PeripheralDisconnected;
    event Action<IPeripheral> PeripheralDiscovered;
    event Action<IPeripheral> PeripheralFailedToConnect;
    event Action<IPeripheral> PeripheralReady;
    /// <summary>
    /// Raised with the response when a request to the peripheral completes.
    /// </summary>
    event Action<IPeripheral, IResponse> PeripheralRequestCompleted;
    /// <summary>
    /// Raised with the failed request and the protocol exception that caused it.
    /// </summary>
    event Action<IPeripheral, IRequest, Ode.OdeProtocolException> PeripheralRequestFailed;
    /// <summary>
    /// Raised when the scan timeout given to Initialize runs out, 10000 by default.
    /// </summary>
    event Action<string> ScanTimeoutElapsed;
    event Action<BluetoothState> StateUpdated;
}
