// Stands in for 009's Ble (the phone's Bluetooth LE adapter): this machine's adapter is switched
// off, so the app reaches vehicles through the Web API. Nothing is ever scanned or connected.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.Mobile.Exceptions;
using FenteVel.Mobile.Services.Device.Ble.Bluetooth;
using FenteVel.Mobile.Services.Device.Ble.Enum;
using FenteVel.Mobile.Services.Device.Ble.Ode;
using FenteVel.Mobile.Services.Device.Ble.Peripheral;

namespace HeadlessDevice
{
    public class Ble : IBle
    {
        public bool IsInitialized { get; private set; }

        public bool IsScanning => false;

        public Dictionary<string, IPeripheral> Peripherals { get; } = new Dictionary<string, IPeripheral>();

        public BluetoothState State => BluetoothState.Off;

        public event Action<IPeripheral> PeripheralConnected;
        public event Action<IPeripheral> PeripheralDisconnected;
        public event Action<IPeripheral> PeripheralDiscovered;
        public event Action<IPeripheral> PeripheralFailedToConnect;
        public event Action<IPeripheral> PeripheralReady;
        public event Action<IPeripheral, IResponse> PeripheralRequestCompleted;
        public event Action<IPeripheral, IRequest, OdeProtocolException> PeripheralRequestFailed;
        public event Action<string> ScanTimeoutElapsed;
        public event Action<BluetoothState> StateUpdated;

        public void Initialize(int newScanTimeout = 10000) => IsInitialized = true;

        // With the adapter off, the Android scanner refuses to start.
        public Task ConnectToPeripheralAsync(IPeripheral peripheral, IProtocol protocol, CancellationToken cancellationToken = default)
            => Task.FromException(new BluetoothDisabledException());

        public Task DisconnectPeripheralAsync(IPeripheral peripheral) => Task.CompletedTask;

        public Task StartScanningAndConnectToPeripheralAsync(string peripheralName, IProtocol protocol, string bleCommunicationKey,
            Guid[] serviceUuids = null, CancellationToken cancellationToken = default)
            => Task.FromException(new BluetoothDisabledException());

        public Task StartScanningForPeripheralsAsync(Guid[] serviceUuids = null, CancellationToken cancellationToken = default)
            => Task.FromException(new BluetoothDisabledException());

        public void StopScanningForPeripherals()
        {
        }

        public void Dispose()
        {
        }
    }
}
