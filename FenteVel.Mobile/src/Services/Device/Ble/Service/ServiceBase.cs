using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenteVel.Mobile.Services.Device.Ble.Characteristic;
using FenteVel.Mobile.Services.Device.Ble.Peripheral;

namespace FenteVel.Mobile.Services.Device.Ble.Service
{
  /// <summary>
  /// Defines a Bluetooth Low Energy Service.
  /// </summary>
  public abstract class ServiceBase : IService
  {
    /// <summary>
    /// Gets the characteristics.
    /// </summary>
    /// <value>The characteristics.</value>
    public virtual IReadOnlyList<ICharacteristic> Characteristics { get; }

    /// <summary>
    /// Gets the id.
    /// </summary>
    /// <value>The id.</value>
    public abstract Guid Id { get; }

    /// <summary>
    /// Gets a value indicating whether this instance is primary.
    /// </summary>
    /// <value><c>true</c> if this instance is primary; otherwise, <c>false</c>.</value>
    public abstract bool IsPrimary { get; }

    /// <summary>
    /// Gets the name.
    /// </summary>
    /// <value>The name.</value>
    public string Name { get; }

    /// <summary>
    /// Gets or sets the peripheral.
    /// </summary>
    /// <value>The peripheral.</value>
    public IPeripheral Peripheral { get; }

    /// <summary>
    /// Gets the platform service.
    /// </summary>
    /// <value>The platform service.</value>
    public abstract object PlatformService { get; }

    /// <summary>
    /// Initializes a new instance of the <see cref="ServiceBase"/> class.
    /// </summary>
    /// <param name="peripheral">Peripheral.</param>
    protected ServiceBase(IPeripheral peripheral)
    {
      Peripheral = peripheral;
    }

    /// <summary>
    /// Discover service's characteristics.
    /// </summary>
    /// <returns>An awaitable Task.</returns>
    public Task DiscoverCharacteristicsAsync()
    {
      return DiscoverCharacteristicsPlatformAsync();
    }

    /// <summary>
    /// Discover service's characteristics.
    /// </summary>
    /// <returns>An awaitable Task.</returns>
    protected virtual Task DiscoverCharacteristicsPlatformAsync()
    {
      return Task.CompletedTask;
    }
  }
}
