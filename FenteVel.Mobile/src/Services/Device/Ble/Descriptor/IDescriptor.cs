/*
 * Describes a BLE descriptor tied to its parent characteristic, with a held Value plus
 * asynchronous read and write calls that accept cancellation.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.Mobile.Services.Device.Ble.Characteristic;

namespace FenteVel.Mobile.Services.Device.Ble.Descriptor;

public interface IDescriptor
{
    ICharacteristic Characteristic { get; }
    Guid Id { get; }
    string Name { get; }
    /// <summary>
    /// This is typed as object, so callers must cast it to the platform's own descriptor type.
    /// </summary>
    object PlatformDescriptor { get; }

    /// <summary>
    /// Content of the descriptor. Use WriteAsync() to update
    /// </summary>
    byte[] Value { get; }

    Task<byte[]> ReadAsync(CancellationToken cancellationToken = default);
    Task WriteAsync(byte[] data, CancellationToken cancellationToken = default);
}
