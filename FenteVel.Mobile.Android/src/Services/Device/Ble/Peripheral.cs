/*
 * Wraps an Android BluetoothDevice as a BLE peripheral for the shared PeripheralBase. Each
 * platform operation is only issued on the BluetoothGatt client, and its task completes at once.
 * Results arrive later through GattCallback into the On* handlers, which raise the base class's
 * triggers and tell the owning Ble about connects and disconnects. Connect must run first, because
 * it creates _gatt and the discovery, read, write and notify calls all use it.
 */
using Android.Bluetooth;
using Android.OS;
using FenteVel.Mobile.Services.Device.Ble.Characteristic;
using FenteVel.Mobile.Services.Device.Ble.Descriptor;
using FenteVel.Mobile.Services.Device.Ble.Enum;
using FenteVel.Mobile.Services.Device.Ble.Peripheral;
using FenteVel.Mobile.Services.Device.Ble.Service;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using IPeripheral = FenteVel.Mobile.Services.Device.Ble.Peripheral.IPeripheral;

namespace FenteVel.Mobile.Android.Services.Device.Ble
{
    public class Peripheral : PeripheralBase
    {
        private readonly Ble _ble;
        private readonly BluetoothDevice _bluetoothDevice;
        private readonly GattCallback _gattCallback;
        private BluetoothGatt _gatt;
        /// <summary>
        /// Counts reconnect attempts after status 133. It is reset only when a connection succeeds.
        /// </summary>
        private int _retryCount;

        public Peripheral(Ble ble, BluetoothDevice bluetoothDevice)
        {
            _ble = ble;
            _bluetoothDevice = bluetoothDevice;
            // The callback is wired to this instance's handlers, so every GATT event for this
            // device is routed back here.
            _gattCallback = new GattCallback(OnConnectionStateChanged, OnServicesDiscovered, OnCharacteristicWrite, OnCharacteristicRead, OnCharacteristicChanged);

            Name = _bluetoothDevice.Name;
        }

        public override object PlatformPeripheral => _bluetoothDevice;

        public void Connect()
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                // From Android M on, the connection is forced over LE transport. autoConnect false
                // asks for a direct connection.
                _gatt = _bluetoothDevice.ConnectGatt(Application.Context, false, _gattCallback, BluetoothTransports.Le);
            }
            else
            {
                _gatt = _bluetoothDevice.ConnectGatt(Application.Context, false, _gattCallback);
            }
        }

        public void Disconnect()
        {
            // Disconnect only sends a request. Closing and notifying Ble happen when the callback
            // reports Disconnected.
            _gatt?.Disconnect();
        }

        protected override Task DiscoverServicesPlatformAsync(Guid[] serviceUuidGuids, CancellationToken cancellationToken)
        {
            // Services are reported later by OnServicesDiscovered, not by this task.
            _gatt.DiscoverServices();

            return Task.CompletedTask;
        }

        protected override Task ReadValuePlatformAsync(ICharacteristic characteristic)
        {
            var gattCharacteristic = (BluetoothGattCharacteristic) characteristic.PlatformCharacteristic;
            // The value comes back through OnCharacteristicRead, and only on success.
            _gatt.ReadCharacteristic(gattCharacteristic);

            return Task.CompletedTask;

        }

        protected override Task SetNotifyValuePlatformAsync(bool enabled, ICharacteristic characteristic, IDescriptor descriptor)
        {
            var platformCharacteristic = (BluetoothGattCharacteristic) characteristic.PlatformCharacteristic;
            var result = _gatt.SetCharacteristicNotification(platformCharacteristic, enabled);
            if (result)
            {
                // The CCCD value matches the characteristic. If it supports Notify, the
                // enable-notification value is used; otherwise the enable-indication value. For
                // example, an Indicate-only characteristic gets EnableIndicationValue, and enabled
                // false writes DisableNotificationValue.
                var enableValue = (platformCharacteristic.Properties & GattProperty.Notify) != 0 ? BluetoothGattDescriptor.EnableNotificationValue : BluetoothGattDescriptor.EnableIndicationValue;
                if (enableValue is not null && BluetoothGattDescriptor.DisableNotificationValue is not null)
                {
                    var platformDescriptor = (BluetoothGattDescriptor) descriptor.PlatformDescriptor;
                    platformDescriptor.SetValue(enabled ? enableValue.ToArray() : BluetoothGattDescriptor.DisableNotificationValue.ToArray());

                    _gatt.WriteDescriptor(platformDescriptor);
                }
            }

            return Task.CompletedTask;
        }

        protected override Task WriteValuePlatformAsync(byte[] data, ICharacteristic characteristic, CharacteristicWriteType characteristicWriteType)
        {
            var platformCharacteristic = (BluetoothGattCharacteristic) characteristic.PlatformCharacteristic;
            // The write type must be set before WriteCharacteristic, because Android reads it from
            // the characteristic object.
            platformCharacteristic.WriteType = characteristicWriteType.ToPlatform();
            platformCharacteristic.SetValue(data);

            _gatt.WriteCharacteristic(platformCharacteristic);

            return Task.CompletedTask;
        }


        private void CloseGatt()
        {
            // Nulling _gatt makes a later Disconnect a no-op. Ble is told about the disconnect
            // even when _gatt was already null.
            if (_gatt is not null)
            {
                _gatt.Close();
                _gatt = null;
            }

            _ble.TriggerDisconnectedPeripheral(this);
        }

        private void OnCharacteristicChanged(BluetoothGattCharacteristic characteristic)
        {
            TriggerDidUpdateValueForCharacteristic(new Characteristic(characteristic));
        }

        /// <summary>
        /// A failed read is not passed on as a value; the protocol's request timeout then reports it.
        /// </summary>
        private void OnCharacteristicRead(BluetoothGattCharacteristic characteristic, GattStatus status)
        {
            if (status != GattStatus.Success) { return; }
            TriggerDidUpdateValueForCharacteristic(new Characteristic(characteristic));
        }

        private void OnCharacteristicWrite(BluetoothGattCharacteristic characteristic, GattStatus status)
        {
            // A failed write is likewise not passed on, so no response is read for it; the timeout reports it.
            if (status != GattStatus.Success) { return; }
            TriggerDidWriteValueForCharacteristic(new Characteristic(characteristic));
        }

        private void OnConnectionStateChanged(GattStatus status, ProfileState newState)
        {
            if (status == GattStatus.Success)
            {
                switch (newState)
                {
                    case ProfileState.Connected:
                        _retryCount = 0;
                        // A device that is still bonding (pairing in progress) connects without
                        // State changing or Ble being told.
                        if (_bluetoothDevice.BondState == Bond.Bonded || _bluetoothDevice.BondState == Bond.None)
                        {
                            State = PeripheralState.Connected;
                            _ble.TriggerConnectedPeripheral(this);
                        }
                        break;
                    case ProfileState.Disconnected:
                        State = PeripheralState.Disconnected;
                        CloseGatt();
                        break;
                    case ProfileState.Connecting:
                        State = PeripheralState.Connecting;
                        break;
                }

                return;
            }

            // Status 133 gets up to two reconnects. The first sets the count to 1 and reconnects,
            // the second sets it to 2 and reconnects, and a third 133 falls through to CloseGatt.
            // Any other failure status closes at once.
            if (status == (GattStatus)133 && _retryCount < 2)
            {
                _retryCount++;
                // The old client is closed but not nulled, because Connect replaces _gatt right
                // away.
                _gatt?.Close();
                Connect();
                return;
            }

            CloseGatt();
        }

        private void OnServicesDiscovered(GattStatus status)
        {
            // The discovery status is not checked. Any non-null service list is reported, with
            // each service wrapped with this peripheral as its owner.
            if (_gatt!.Services is not null)
            {
                TriggerDiscoveredService(_gatt!.Services!.Select(s => new Service(this, s)).Cast<IService>().ToList());
            }
        }
    }
}
