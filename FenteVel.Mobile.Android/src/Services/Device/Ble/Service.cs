/*
 * Adapts an Android BluetoothGattService to the shared ServiceBase, exposing its UUID, its primary
 * flag, the raw platform object and wrapped characteristics.
 */
using Android.Bluetooth;
using FenteVel.Mobile.Services.Device.Ble.Characteristic;
using FenteVel.Mobile.Services.Device.Ble.Peripheral;
using FenteVel.Mobile.Services.Device.Ble.Service;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenteVel.Mobile.Android.Services.Device.Ble
{
    public class Service : ServiceBase
    {
        private readonly BluetoothGattService _service;

        public Service(IPeripheral peripheral, BluetoothGattService service) : base(peripheral)
        {
            _service = service;
        }

        public override IReadOnlyList<ICharacteristic> Characteristics
        {
            get
            {
                var gattCharacteristics = _service.Characteristics;
                // A new list of Characteristic wrappers is built on every get, and an empty list
                // is returned when Android gives none.
                return gattCharacteristics?.Select(c => new Characteristic(c)).Cast<ICharacteristic>().ToList() ?? new List<ICharacteristic>();
            }
        }

        /// <summary>
        /// The UUID text must be in the hyphenated 8-4-4-4-12 "d" format. A null UUID passes no
        /// digits to ParseExact, which throws a FormatException.
        /// </summary>
        public override Guid Id => Guid.ParseExact(_service.Uuid?.ToString() ?? string.Empty, "d");

        public override bool IsPrimary => _service.Type == GattServiceType.Primary;

        public override object PlatformService => _service;
    }
}
