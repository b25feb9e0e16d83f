using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenteVel.Mobile.Services.Device.Ble.Characteristic;

namespace FenteVel.Mobile.Services.Device.Ble.Peripheral
{
  /// <summary>
  /// How requests are written to a peripheral and its answers read; the peripheral hands it every
  /// discovery and value change.
  /// </summary>
  public interface IProtocol
  {
    IDictionary<Guid, ICharacteristic> Characteristics { get; }

    bool IsMultiPacketEnabled { get; }

    void CharacteristicDiscovered(IPeripheral peripheral, IReadOnlyList<ICharacteristic> newCharacteristics);

    void DescriptorDiscovered(IPeripheral peripheral, ICharacteristic characteristic);

    void DidUpdateValueForCharacteristic(IPeripheral peripheral, IRequest request, ICharacteristic characteristic);

    void DidWriteValueForCharacteristic(IPeripheral peripheral, ICharacteristic characteristic);

    Task SendRequest(IPeripheral peripheral, IRequest request);

    void ServiceDiscovered(IPeripheral peripheral, IReadOnlyList<IService> services);
  }
}
