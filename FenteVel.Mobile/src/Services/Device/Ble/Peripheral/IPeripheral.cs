/*
 * Declares what the app needs from one Bluetooth peripheral. It covers GATT discovery of services,
 * characteristics and descriptors, and raw reads, writes and notifications. On top of these sits a
 * request and response layer driven by a replaceable protocol, whose outcomes are reported through
 * Ready, RequestCompleted and RequestFailed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.Mobile.Services.Device.Ble.Characteristic;
using FenteVel.Mobile.Services.Device.Ble.Descriptor;
using FenteVel.Mobile.Services.Device.Ble.Enum;
using FenteVel.Mobile.Services.Device.Ble.Ode;

namespace FenteVel.Mobile.Services.Device.Ble.Peripheral
{
  /// <summary>
  /// A Bluetooth device (a vehicle's housing) spoken to through a protocol.
  /// </summary>
  public interface IPeripheral : IDisposable
  {
    string BleCommunicationKey { get; set; }

    IRequest CurrentRequest { get; }

    Guid Id { get; }

    string Name { get; }

    /// <summary>
    /// Typed as object, so callers cast it to the native type of their platform.
    /// </summary>
    object PlatformPeripheral { get; }

    IProtocol Protocol { get; }

    PeripheralState State { get; }

    event Action<IPeripheral> Ready;

    event Action<IPeripheral, IResponse> RequestCompleted;

    event Action<IPeripheral, IRequest, OdeProtocolException> RequestFailed;

    Task DiscoverCharacteristicsAsync(IService service, CancellationToken cancellationToken = default);

    Task DiscoverDescriptorsAsync(ICharacteristic characteristic, CancellationToken cancellationToken = default);

    Task DiscoverServicesAsync(Guid[] serviceUuids = null, CancellationToken cancellationToken = default);

    /// <summary>
    /// The Raise methods let code outside the peripheral fire its events; this one takes the same
    /// arguments as RequestFailed.
    /// </summary>
    void RaiseOdeException(IRequest request, OdeProtocolException exception);

    void RaiseReady();

    void RaiseRequestCompleted(IResponse response);

    Task ReadValueAsync(ICharacteristic characteristic);

    Task SendRequest(IRequest request);

    Task SetNotifyValueAsync(bool enabled, ICharacteristic characteristic, IDescriptor descriptor);

    void SetProtocol(IProtocol newProtocol);

    Task WriteValueAsync(byte[] data, ICharacteristic characteristic, CharacteristicWriteType characteristicWriteType);
  }
}
