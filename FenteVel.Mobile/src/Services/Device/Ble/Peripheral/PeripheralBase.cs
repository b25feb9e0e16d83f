using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.Mobile.Services.Device.Ble.Characteristic;
using FenteVel.Mobile.Services.Device.Ble.Descriptor;
using FenteVel.Mobile.Services.Device.Ble.Enum;
using FenteVel.Mobile.Services.Device.Ble.Ode;
using FenteVel.Mobile.Services.Device.Ble.Service;
using DaldeZo.Library.Mobile;

namespace FenteVel.Mobile.Services.Device.Ble.Peripheral
{
  /// <summary>
  /// Defines a Bluetooth Low Energy Peripheral.
  /// </summary>
  public abstract class PeripheralBase : Disposable, IPeripheral
  {
    private PeripheralState _state;

    /// <inheritdoc cref="IPeripheral.BleCommunicationKey"/>
    public string BleCommunicationKey { get; set; }

    /// <inheritdoc cref="IPeripheral.CurrentRequest"/>
    public IRequest CurrentRequest { get; private set; }

    /// <inheritdoc cref="IPeripheral.Id"/>
    public Guid Id { get; protected set; }

    /// <inheritdoc cref="IPeripheral.Name"/>
    public string Name { get; protected set; }

    /// <inheritdoc cref="IPeripheral.Protocol"/>
    public IProtocol Protocol { get; private set; }

    /// <inheritdoc cref="IPeripheral.Ready"/>
    public event Action<IPeripheral> Ready;

    /// <inheritdoc cref="IPeripheral.RequestCompleted"/>
    public event Action<IPeripheral, IResponse> RequestCompleted;

    /// <inheritdoc cref="IPeripheral.RequestFailed"/>
    public event Action<IPeripheral, IRequest, OdeProtocolException> RequestFailed;

    /// <inheritdoc cref="IPeripheral.State"/>
    /// <summary>
    /// This attempts to retrieve the bound real time state of the peripheral if possible.
    /// If not, the last-known-state will be used.
    /// </summary>
    public PeripheralState State
    {
      // A live platform state wins; the stored state is used only when the platform returns null,
      // which the base always does.
      get => GetPeripheralState() ?? _state;
      protected set => _state = value;
    }

    /// <inheritdoc cref="IPeripheral.PlatformPeripheral"/>
    public abstract object PlatformPeripheral { get; }

    /// <inheritdoc cref="IPeripheral.DiscoverCharacteristicsAsync"/>
    public Task DiscoverCharacteristicsAsync(IService service, CancellationToken cancellationToken = default)
    {
      return DiscoverCharacteristicsPlatformAsync(service, cancellationToken);
    }

    /// <inheritdoc cref="IPeripheral.DiscoverDescriptorsAsync"/>
    public Task DiscoverDescriptorsAsync(ICharacteristic characteristic, CancellationToken cancellationToken = default)
    {
      return DiscoverDescriptorsPlatformAsync(characteristic, cancellationToken);
    }

    /// <inheritdoc cref="IPeripheral.DiscoverServicesAsync"/>
    public Task DiscoverServicesAsync(Guid[] serviceUuids = null, CancellationToken cancellationToken = default)
    {
      // Null means no filter; an empty array is passed to the platform instead of null.
      if (serviceUuids == null)
      {
        serviceUuids = Array.Empty<Guid>();
      }

      return DiscoverServicesPlatformAsync(serviceUuids, cancellationToken);
    }

    /// <inheritdoc cref="IPeripheral.RaiseOdeException"/>
    public void RaiseOdeException(IRequest request, OdeProtocolException exception)
    {
      RequestFailed?.Invoke(this, request, exception);
    }

    /// <inheritdoc cref="IPeripheral.RaiseReady"/>
    public void RaiseReady()
    {
      Ready?.Invoke(this);
    }

    /// <inheritdoc cref="IPeripheral.RaiseRequestCompleted"/>
    public void RaiseRequestCompleted(IResponse response)
    {
      RequestCompleted?.Invoke(this, response);
    }

    /// <inheritdoc cref="IPeripheral.ReadValueAsync"/>
    public Task ReadValueAsync(ICharacteristic characteristic)
    {
      return ReadValuePlatformAsync(characteristic);
    }

    /// <inheritdoc cref="IPeripheral.SendRequest"/>
    public Task SendRequest(IRequest request)
    {
      // Recorded before sending so the response notification can be matched to this request.
      CurrentRequest = request;
      // With no protocol set this returns null rather than a task, and awaiting it throws
      // NullReferenceException.
      return Protocol?.SendRequest(this, request);
    }

    /// <inheritdoc cref="IPeripheral.SetNotifyValueAsync"/>
    public Task SetNotifyValueAsync(bool enabled, ICharacteristic characteristic, IDescriptor descriptor)
    {
      return SetNotifyValuePlatformAsync(enabled, characteristic, descriptor);
    }

    /// <inheritdoc cref="IPeripheral.SetProtocol"/>
    public void SetProtocol(IProtocol newProtocol)
    {
      // Swapping protocols mid-request leaves CurrentRequest pointing at the old request.
      Protocol = newProtocol;
    }

    /// <inheritdoc cref="IPeripheral.WriteValueAsync"/>
    public Task WriteValueAsync(byte[] data, ICharacteristic characteristic, CharacteristicWriteType characteristicWriteType)
    {
      return WriteValuePlatformAsync(data, characteristic, characteristicWriteType);
    }

    /// <inheritdoc cref="DiscoverCharacteristicsAsync"/>
    protected virtual Task DiscoverCharacteristicsPlatformAsync(IService service, CancellationToken cancellationToken)
    {
      return Task.CompletedTask;
    }

    /// <inheritdoc cref="DiscoverDescriptorsAsync"/>
    protected virtual Task DiscoverDescriptorsPlatformAsync(ICharacteristic characteristic, CancellationToken cancellationToken)
    {
      return Task.CompletedTask;
    }

    /// <inheritdoc cref="DiscoverServicesAsync"/>
    protected abstract Task DiscoverServicesPlatformAsync(Guid[] serviceUuidGuids, CancellationToken cancellationToken);

    /// <inheritdoc cref="State"/>
    protected virtual PeripheralState? GetPeripheralState()
    {
      return null;
    }

    /// <inheritdoc cref="ReadValueAsync"/>
    protected abstract Task ReadValuePlatformAsync(ICharacteristic characteristic);

    /// <inheritdoc cref="SetNotifyValueAsync"/>
    protected abstract Task SetNotifyValuePlatformAsync(bool enabled, ICharacteristic characteristic, IDescriptor descriptor);

    /// <summary>
    /// Triggers DidUpdateValueForCharacteristic to the Protocol base.
    /// </summary>
    /// <param name="characteristic">Characteristic.</param>
    protected void TriggerDidUpdateValueForCharacteristic(ICharacteristic characteristic)
    {
      // Hands the protocol the request in flight so it can build the matching response.
      Protocol?.DidUpdateValueForCharacteristic(this, CurrentRequest, characteristic);
    }

    /// <summary>
    /// Triggers DidWriteValueForCharacteristic to the Protocol base.
    /// </summary>
    /// <param name="characteristic">Characteristic.</param>
    protected void TriggerDidWriteValueForCharacteristic(ICharacteristic characteristic)
    {
      Protocol?.DidWriteValueForCharacteristic(this, characteristic);
    }

    /// <summary>
    /// Triggers DiscoveredCharacteristic to the Protocol base.
    /// </summary>
    /// <param name="characteristic">Characteristics.</param>
    protected void TriggerDiscoveredCharacteristic(IReadOnlyList<ICharacteristic> characteristic)
    {
      Protocol?.CharacteristicDiscovered(this, characteristic);
    }

    /// <summary>
    /// Triggers DiscoveredDescriptor to the Protocol base.
    /// </summary>
    /// <param name="characteristic">Characteristic.</param>
    protected void TriggerDiscoveredDescriptor(ICharacteristic characteristic)
    {
      Protocol?.DescriptorDiscovered(this, characteristic);
    }

    /// <summary>
    /// Triggers DiscoveredService to the Protocol base.
    /// </summary>
    /// <param name="services">Services.</param>
    protected void TriggerDiscoveredService(IReadOnlyList<IService> services)
    {
      Protocol?.ServiceDiscovered(this, services);
    }

    /// <inheritdoc cref="IPeripheral.WriteValueAsync"/>
    protected abstract Task WriteValuePlatformAsync(byte[] data, ICharacteristic characteristic, CharacteristicWriteType characteristicWriteType);
  }
}
