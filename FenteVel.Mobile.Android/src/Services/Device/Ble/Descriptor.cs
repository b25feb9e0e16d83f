/*
 * Wraps a BluetoothGattDescriptor behind DescriptorBase. It parses the native UUID into a Guid in
 * hyphenated form and returns an empty array when no value has been set.
 */
using Android.Bluetooth;
using FenteVel.Mobile.Services.Device.Ble.Descriptor;
using System;

namespace FenteVel.Mobile.Android.Services.Device.Ble
{
    public class Descriptor : DescriptorBase
    {
        private readonly BluetoothGattDescriptor _descriptor;

        public Descriptor(BluetoothGattDescriptor descriptor)
        {
            _descriptor = descriptor;
        }

        #region DescriptorBase

        public override Guid Id => Guid.ParseExact(_descriptor.Uuid?.ToString() ?? string.Empty, "d");

        public override object PlatformDescriptor => _descriptor;

        public override byte[] Value => _descriptor.GetValue() ?? Array.Empty<byte>();

        #endregion DescriptorBase
    }
}
