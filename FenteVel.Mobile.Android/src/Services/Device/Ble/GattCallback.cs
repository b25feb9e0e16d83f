/*
 * Forwards Android GATT client events to delegates passed in at construction. The owner of the
 * connection can then handle connection changes, service discovery, and characteristic reads,
 * writes and notifications. The base method always runs first. Characteristic events with a null
 * characteristic are dropped, while connection and discovery events are always forwarded.
 * Descriptor read and write results reach no delegate.
 */
using Android.Bluetooth;
using System;

namespace FenteVel.Mobile.Android.Services.Device.Ble
{
    public class GattCallback : BluetoothGattCallback
    {
        private readonly Action<BluetoothGattCharacteristic> _onCharacteristicChanged;
        private readonly Action<BluetoothGattCharacteristic, GattStatus> _onCharacteristicRead;
        private readonly Action<BluetoothGattCharacteristic, GattStatus> _onCharacteristicWrite;
        private readonly Action<GattStatus, ProfileState> _onConnectionStateChange;
        private readonly Action<GattStatus> _onServicesDiscovered;

        /// <summary>
        /// The parameter order is connection, services, write, read, changed, which differs from
        /// the field order; callers must pass the arguments in this order.
        /// </summary>
        public GattCallback(
            Action<GattStatus, ProfileState> onConnectionStateChange,
            Action<GattStatus> onServicesDiscovered,
            Action<BluetoothGattCharacteristic, GattStatus> onCharacteristicWrite,
            Action<BluetoothGattCharacteristic, GattStatus> onCharacteristicRead,
            Action<BluetoothGattCharacteristic> onCharacteristicChanged)
        {
            _onConnectionStateChange = onConnectionStateChange;
            _onServicesDiscovered = onServicesDiscovered;
            _onCharacteristicWrite = onCharacteristicWrite;
            _onCharacteristicRead = onCharacteristicRead;
            _onCharacteristicChanged = onCharacteristicChanged;
        }

        public override void OnCharacteristicChanged(BluetoothGatt? gatt, BluetoothGattCharacteristic? characteristic)
        {
            base.OnCharacteristicChanged(gatt, characteristic);
            // Dropping null here ensures the notification delegate always receives a real
            // characteristic.
            if (characteristic is null) { return; }

            _onCharacteristicChanged(characteristic);
        }

        public override void OnCharacteristicRead(BluetoothGatt? gatt, BluetoothGattCharacteristic? characteristic, [global::Android.Runtime.GeneratedEnum] GattStatus status)
        {
            base.OnCharacteristicRead(gatt, characteristic, status);
            if (characteristic is null) { return; }

            // The status is passed on without checking, so the delegate must tell
            // GattStatus.Success apart from failures itself.
            _onCharacteristicRead(characteristic, status);
        }

        public override void OnCharacteristicWrite(BluetoothGatt? gatt, BluetoothGattCharacteristic? characteristic, [global::Android.Runtime.GeneratedEnum] GattStatus status)
        {
            base.OnCharacteristicWrite(gatt, characteristic, status);
            if (characteristic is null) { return; }

            // As with reads, the delegate gets the status unchecked, so failed writes reach it as
            // well.
            _onCharacteristicWrite(characteristic, status);
        }

        public override void OnConnectionStateChange(BluetoothGatt? gatt, [global::Android.Runtime.GeneratedEnum] GattStatus status, [global::Android.Runtime.GeneratedEnum] ProfileState newState)
        {
            base.OnConnectionStateChange(gatt, status, newState);
            // Both values are forwarded as they are, even when gatt is null. A disconnect
            // therefore shows up as ProfileState.Disconnected together with whatever status
            // Android gives.
            _onConnectionStateChange(status, newState);
        }

        public override void OnDescriptorRead(BluetoothGatt? gatt, BluetoothGattDescriptor? descriptor, [global::Android.Runtime.GeneratedEnum] GattStatus status)
        {
            // Descriptor read results stop at the base class; no delegate is notified.
            base.OnDescriptorRead(gatt, descriptor, status);
        }

        public override void OnDescriptorWrite(BluetoothGatt? gatt, BluetoothGattDescriptor? descriptor, [global::Android.Runtime.GeneratedEnum] GattStatus status)
        {
            // Descriptor write results are not forwarded either.
            base.OnDescriptorWrite(gatt, descriptor, status);
        }

        public override void OnServicesDiscovered(BluetoothGatt? gatt, [global::Android.Runtime.GeneratedEnum] GattStatus status)
        {
            base.OnServicesDiscovered(gatt, status);
            // Only the status is passed on, so the handler receives no list of services from this
            // call.
            _onServicesDiscovered(status);
        }
    }
}
