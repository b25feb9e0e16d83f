/*
 * Describes a read-only view of a BLE characteristic that exposes its descriptors, identity, raw
 * bytes and the underlying platform object.
 */
using System;
using System.Collections.Generic;
using FenteVel.Mobile.Services.Device.Ble.Descriptor;

namespace FenteVel.Mobile.Services.Device.Ble.Characteristic;

public interface ICharacteristic
{
    IReadOnlyList<IDescriptor> Descriptors { get; }
    Guid Id { get; }
    string Name { get; }
    object PlatformCharacteristic { get; }

    /// <summary>
    /// This may be null even though Value is non-nullable.
    /// </summary>
    string? StringValue { get; }

    /// <summary>
    /// Content of the characteristic
    /// </summary>
    byte[] Value { get; }
}
