/*
 * Android implementation of BleBase that detects BLE support, tracks adapter state and runs LE
 * scans. InitializePlatform must run before any scan, because it stores the adapter and the scan
 * callback that the start and stop methods use. Scan results arrive in cb, are wrapped as
 * Peripheral objects and are passed on to TriggerDiscoveredPeripheral without awaiting. Connecting
 * and disconnecting are handed to the Peripheral wrapper itself.
 */
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using FenteVel.Mobile.Services.Device.Ble.Bluetooth;
using FenteVel.Mobile.Services.Device.Ble.Peripheral;
using DaldeZo.Library.Mobile.Helpers;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Application = Android.App.Application;
using Android.Bluetooth.LE;

namespace FenteVel.Mobile.Android.Services.Device.Ble
{
    public class Ble : BleBase
    {
        #region Private

        /// <summary>
        /// Assigned only when InitializePlatform obtains a BluetoothManager; the scan start and
        /// stop methods dereference it without a null check.
        /// </summary>
        private BluetoothAdapter? _bluetoothAdapter;
        /// <summary>
        /// The same instance must go to StartScan and StopScan, because Android identifies which
        /// scan to stop by its callback object.
        /// </summary>
        private BluetoothScanCallback? _bluetoothScanCallback;

        #endregion Private

        #region BleBase

        /// <summary>
        /// A null peripheral makes this a no-op. An IPeripheral that is not the Android Peripheral
        /// throws InvalidCastException. The call finishes synchronously.
        /// </summary>
        protected override Task ConnectToPeripheralPlatformAsync(IPeripheral peripheral)
        {
            ((Peripheral?)peripheral)?.Connect();
            return Task.CompletedTask;
        }

        protected override Task DisconnectPeripheralPlatformAsync(IPeripheral peripheral)
        {
            ((Peripheral?)peripheral)?.Disconnect();
            return Task.CompletedTask;
        }

        protected override void InitializePlatform()
        {
            Context context = Application.Context;

            // If there is no PackageManager, the feature check is skipped and setup carries on.
            if (context.PackageManager is not null
                && !context.PackageManager.HasSystemFeature(PackageManager.FeatureBluetoothLe))
            {
                // Devices without BLE report Unsupported and get no receiver, adapter or callback.
                TriggerStateUpdated(FenteVel.Mobile.Services.Device.Ble.Enum.BluetoothState.Unsupported);
                return;
            }

            if (context.GetSystemService(Context.BluetoothService) is BluetoothManager bluetoothManager)
            {
                // register a broadcast receiver to monitor for state changes
                var bluetoothStatusBroadcastReceiver = new BluetoothStatusBroadcastReceiver(TriggerStateUpdated);
                // The receiver is registered on the application context, so later adapter on and
                // off changes reach TriggerStateUpdated for the life of the process.
                Application.Context.RegisterReceiver(bluetoothStatusBroadcastReceiver, new IntentFilter(BluetoothAdapter.ActionStateChanged));

                // prepare the scanner
                _bluetoothAdapter = bluetoothManager.Adapter;

                // Failure codes are accepted and discarded; only results reach cb.
                _bluetoothScanCallback = new BluetoothScanCallback(cb,
                    onScanFailed: errorCode =>
                    {
                    });

                // update our current status
                TriggerStateUpdated(_bluetoothAdapter.State.ToBluetoothState());
            }
        }

        /// <summary>
        /// Results with no device or no device name are dropped. Every other result creates a new
        /// Peripheral wrapper, so repeated advertisements from one device each produce a separate
        /// object.
        /// </summary>
        private void cb(ScanResult? scanResult)
        {
            if (scanResult is null || scanResult.Device?.Name is null) { return; }

            DaldeZo.Library.Mobile.Helpers.TaskExtensions.SafeFireAndForget(
                TriggerDiscoveredPeripheral(new Peripheral(this, scanResult.Device)));
        }

        protected override Task StartScanningForPeripheralsPlatformAsync(Guid[]? serviceUuidGuids, CancellationToken scanCancellationToken)
        {
            List<ScanFilter> serviceFilters = new List<ScanFilter>();

            // A null or empty array leaves the filter list empty, and Android then reports every
            // advertising device.
            if (serviceUuidGuids is not null && serviceUuidGuids.Any())
            {
                foreach (Guid uuid in serviceUuidGuids)
                {
                    // Guid.ToString() gives the hyphenated 36-character form, which Java's
                    // UUID.fromString accepts.
                    var parcelUuid = new ParcelUuid(Java.Util.UUID.FromString(uuid.ToString()));

                    var serviceFilter = new ScanFilter.Builder()
                        .SetServiceUuid(parcelUuid)
                        ?.Build();

                    if (serviceFilter is not null)
                    {
                        serviceFilters.Add(serviceFilter);
                    }
                }
            }

            var scanSettings = new ScanSettings.Builder()
                .SetScanMode(global::Android.Bluetooth.LE.ScanMode.Balanced);

            // call on bluetooth adapter since it is available.
            var ignored = _bluetoothAdapter.BluetoothLeScanner;

            // BluetoothLeScanner is null while Bluetooth is off. In that case no scan starts, yet
            // the returned task still completes successfully.
            ignored?.StartScan(serviceFilters, scanSettings?.Build(), _bluetoothScanCallback);

            return Task.CompletedTask;
        }

        protected override void StopScanPlatform()
        {
            // This uses the same callback instance as the start call, so it stops that scan.
            _bluetoothAdapter.BluetoothLeScanner?.StopScan(_bluetoothScanCallback);
        }

        #endregion BleBase
    }
}
