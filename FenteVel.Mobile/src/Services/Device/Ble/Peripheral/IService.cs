/*
 * Describes one GATT service of a peripheral: its id and name, whether it is primary, the
 * characteristics it lists, and a reference back to its peripheral.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenteVel.Mobile.Services.Device.Ble.Characteristic;

namespace FenteVel.Mobile.Services.Device.Ble.Peripheral
{
  /// <summary>
  /// A GATT service of a peripheral.
  /// </summary>
  public interface IService
  {
    IReadOnlyList<ICharacteristic> Characteristics { get; }

    Guid Id { get; }

    bool IsPrimary { get; }

    string Name { get; }

    IPeripheral Peripheral { get; }

    object PlatformService { get; }

    Task DiscoverCharacteristicsAsync();
  }
}
