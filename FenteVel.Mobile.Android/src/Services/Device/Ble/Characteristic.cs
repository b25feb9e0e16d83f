/*
 * Wraps a BluetoothGattCharacteristic behind CharacteristicBase. Its id, value and descriptor list
 * are all read from the native object on each access, so they reflect its current state.
 */
using Android.Bluetooth;
using FenteVel.Mobile.Services.Device.Ble.Characteristic;
using FenteVel.Mobile.Services.Device.Ble.Descriptor;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenteVel.Mobile.Android.Services.Device.Ble
{
    public class Characteristic : CharacteristicBase
    {
        private readonly BluetoothGattCharacteristic _characteristic;

        public Characteristic(BluetoothGattCharacteristic characteristic)
        {
            _characteristic = characteristic;
        }

        #region CharacteristicBase

        public override IReadOnlyList<IDescriptor> Descriptors
        {
            get
            {
                // The Android descriptor list can be null; the property then returns an empty list
                // rather than null.
                IList<BluetoothGattDescriptor>? androidDescriptors = _characteristic.Descriptors;
                if (androidDescriptors is null)
                {
                    return new List<IDescriptor>();
                }
                else
                {
                    // Each read builds a new list of new Descriptor wrappers, so the result cannot
                    // be compared by reference across reads.
                    List<IDescriptor> descriptorList = androidDescriptors
                        .Select(d => new Descriptor(d)).Cast<IDescriptor>()
                        .ToList();
                    return descriptorList;
                }
            }
        }

        /// <summary>
        /// Java UUID strings are hyphenated 36-character text, which is the layout that the "d"
        /// format of ParseExact requires.
        /// </summary>
        public override Guid Id => Guid.ParseExact(_characteristic.Uuid?.ToString() ?? string.Empty, "d");

        public override object PlatformCharacteristic => _characteristic;

        /// <summary>
        /// An unset value becomes an empty array, so callers never receive null.
        /// </summary>
        public override byte[] Value => _characteristic.GetValue() ?? Array.Empty<byte>();

        #endregion CharacteristicBase
    }
}
