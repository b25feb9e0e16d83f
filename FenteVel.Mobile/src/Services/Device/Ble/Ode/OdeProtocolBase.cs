/*
 * Runs the BLE exchange shared by both protocol versions: it records GATT characteristics as they
 * are found, turns on notifications for the response characteristic, does a nonce-based key
 * agreement and then sends the encrypted request. SendRequest writes Nonce1 and ComputeId to the
 * connection-data characteristic. The write callback reads the paired characteristic, and that
 * read's callback checks the echoed nonce, derives the session key and calls WriteData. Values on
 * the response characteristic go to the version's HandlePeripheralMessage. One timer per instance
 * guards each write and reports a Timeout error if no real value arrives within 20 seconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Services.Device.Ble.Characteristic;
using FenteVel.Mobile.Services.Device.Ble.Descriptor;
using FenteVel.Mobile.Services.Device.Ble.Enum;
using FenteVel.Mobile.Services.Device.Ble.Peripheral;
using FenteVel.Mobile.Services.Device.Ble.Service;
using FenteVel.Mobile.Services.Logger;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Helpers;

namespace FenteVel.Mobile.Services.Device.Ble.Ode;

public abstract class OdeProtocolBase : IProtocol
{
    public abstract OdeProtocolVersion ProtocolVersion { get; }

    private static readonly Guid ReadConnectionDataCharacteristicUuid = new Guid("3795AAA2-76B7-4D06-9B09-F7402BFF3391");
    private static readonly Guid ReadResponseCharacteristicUuid = new Guid("3795AAA4-76B7-4D06-9B09-F7402BFF3391");
    private static readonly Guid ReadResponseDescriptorUuid = new Guid("00002902-0000-1000-8000-00805F9B34FB");
    private static readonly Guid WriteConnectionDataCharacteristicUuid = new Guid("3795AAA1-76B7-4D06-9B09-F7402BFF3391");
    protected static readonly Guid WriteRequestCharacteristicUuid = new Guid("3795AAA3-76B7-4D06-9B09-F7402BFF3391");
    protected static readonly Guid WriteRequestV2CharacteristicUuid = new Guid("3795AAA5-76B7-4D06-9B09-F7402BFF3391");

    private const int BleRequestTimeoutSeconds = 20;

    public abstract byte[] BuildRequestBytes(OdeRequest request);
    public abstract byte[] GetHalfNonce(OdeRequest request, byte[] nonce);
    public abstract void HandlePeripheralMessage(IPeripheral peripheral, OdeRequest request, byte[] data);
    private readonly IDeviceInfoService _deviceInfoService = Injector.GetInstance<IDeviceInfoService>();

    private System.Threading.Timer _requestTimer;

    protected OdeProtocolBase()
    {
        // Every known UUID starts as null so the indexers used by the characteristic properties
        // and IsMultiPacketEnabled can read any key before discovery fills it, without a
        // missing-key exception.
        Characteristics = new Dictionary<Guid, ICharacteristic>
        {
            {
                WriteConnectionDataCharacteristicUuid,
                null
            },
            {
                ReadConnectionDataCharacteristicUuid,
                null
            },
            {
                WriteRequestCharacteristicUuid,
                null
            },
            {
                ReadResponseCharacteristicUuid,
                null
            },
            {
                WriteRequestV2CharacteristicUuid,
                null
            }
        };
    }

    /// <summary>
    /// Keeps the given map as it is, so a V2 instance can work with characteristics that were
    /// discovered through an earlier instance.
    /// </summary>
    protected OdeProtocolBase(IDictionary<Guid, ICharacteristic> characteristics)
    {
        Characteristics = characteristics;
    }

    public IDictionary<Guid, ICharacteristic> Characteristics { get; }
    /// <summary>
    /// True once a characteristic with the V2 write UUID has been stored by discovery.
    /// </summary>
    public bool IsMultiPacketEnabled => Characteristics[WriteRequestV2CharacteristicUuid] != null;

    protected ICharacteristic ReadConnectionDataCharacteristic => Characteristics[ReadConnectionDataCharacteristicUuid];
    protected abstract ICharacteristic WriteRequestCharacteristic { get; }
    protected ICharacteristic WriteConnectionDataCharacteristic => Characteristics[WriteConnectionDataCharacteristicUuid];

    public void CharacteristicDiscovered(IPeripheral peripheral, IReadOnlyList<ICharacteristic> newCharacteristics)
    {
        SetCharacteristics(peripheral, newCharacteristics);
    }

    /// <summary>
    /// Reached after explicit descriptor discovery, the iOS path in SetCharacteristics. The
    /// characteristic is stored under the response UUID whatever its own Id is, and then
    /// notifications are enabled.
    /// </summary>
    public void DescriptorDiscovered(IPeripheral peripheral, ICharacteristic characteristic)
    {
        Characteristics[ReadResponseCharacteristicUuid] = characteristic;
        SetDescriptor(peripheral, characteristic);
    }

    public void DidUpdateValueForCharacteristic(
        IPeripheral peripheral,
        IRequest request,
        ICharacteristic characteristic)
    {
        // A value made only of 0xFF bytes, or an empty value, counts as not ready yet. The timer
        // keeps running, and on the connection-data characteristic the value is read again. Any
        // other value stops the timeout.
        bool allBytesAre255 = characteristic.Value.All(b => b == 0xFF);
        if (!allBytesAre255)
        {
            ReleaseRequestTimer();
        }

        BasicLogger.Log($"Peripheral said: {string.Join(',', characteristic.Value)}");

        OdeRequest odeRequest = (OdeRequest)request;
        if (IsReadConnectionDataCharacteristic(characteristic))
        {
            if (allBytesAre255)
            {
                peripheral.ReadValueAsync(ReadConnectionDataCharacteristic);
            }
            else
            {
                // Encrypting ComputeId under the initial key with a zero IV gives an intermediate
                // key. That key is used both to decrypt the peripheral's reply and to derive the
                // session key.
                var encryptedNonce1AndComputeId = CryptoHelper.Aes128CBCEncrypt(
                    odeRequest.ComputeId,
                    odeRequest.InitialKey,
                    new byte[16]);
                // ComputeId serves as the IV here and in every later encryption of this exchange.
                var encryptedServerOutput = CryptoHelper.Aes128CBCDecrypt(
                    characteristic.Value,
                    encryptedNonce1AndComputeId,
                    odeRequest.ComputeId);
                // The first 4 decrypted bytes must echo Nonce1; the bytes after them are the
                // peripheral's nonce.
                bool isCommunicationSecured =
                    encryptedServerOutput[..4].SequenceEqual(odeRequest.Nonce1);
                BasicLogger.Log($"Communication secured: {isCommunicationSecured}");
                if (isCommunicationSecured)
                {
                    var halfNonce = encryptedServerOutput[4..];
                    byte[] finalHalfNonce = GetHalfNonce(odeRequest, halfNonce);
                    // The session key is the peripheral nonce followed by Nonce1, encrypted under
                    // the intermediate key with ComputeId as IV. The whole nonce is used here,
                    // while only the prefix chosen by GetHalfNonce goes into requests.
                    byte[] encryptedSessionKey = CryptoHelper.Aes128CBCEncrypt(
                        halfNonce.Concat(odeRequest.Nonce1).ToArray(),
                        encryptedNonce1AndComputeId,
                        odeRequest.ComputeId);

                    // Both values are stored on the request, so every later WriteData for it,
                    // including V2 follow-up frames, reuses them without another handshake.
                    odeRequest.SessionKey = encryptedSessionKey;
                    odeRequest.HalfNonce = finalHalfNonce;
                    WriteData(peripheral, odeRequest);
                }
                else
                {
                    var odeException = new OdeProtocolError(ProtocolVersion, OdeProtocolErrorType.Authentication);
                    var exc = new OdeProtocolException(BasicLogger.FormattedLogs, odeException);
                    peripheral.RaiseOdeException(odeRequest, exc);
                }
            }
        }
        else if (IsReadResponseCharacteristic(characteristic))
        {
            HandlePeripheralMessage(peripheral, odeRequest, characteristic.Value);
        }
    }

    public void DidWriteValueForCharacteristic(IPeripheral peripheral, ICharacteristic characteristic)
    {
        // After the handshake write, the paired characteristic is read to get the peripheral's
        // reply. Only on Android is a write to the V1 request characteristic followed by an
        // explicit read of the response. Other platforms depend on the notification enabled in
        // SetDescriptor.
        if (characteristic.Id == WriteConnectionDataCharacteristicUuid)
        {
            peripheral.ReadValueAsync(Characteristics[ReadConnectionDataCharacteristicUuid]);
            return;
        }

        if (_deviceInfoService.IsAndroid() && characteristic.Id == WriteRequestCharacteristicUuid)
        {
            peripheral.ReadValueAsync(Characteristics[ReadResponseCharacteristicUuid]);
        }
    }

    public Task SendRequest(IPeripheral peripheral, IRequest request)
    {
        OdeRequest odeRequest = (OdeRequest)request;
        // The handshake payload is the 4-byte Nonce1 followed by the 16-byte ComputeId, 20 bytes
        // in all.
        var requestContent = odeRequest.Nonce1.Concat(odeRequest.ComputeId).ToArray();
        BasicLogger.Log(
            $"Starting authentication... Peripheral: {peripheral.Name} - Booking code: {odeRequest.BookingCode} - Request: {(BleRequestType)odeRequest.Type}");
        BasicLogger.Log($"Sending... {string.Join(", ", requestContent)}");
        return WriteToPeripheralAsync(peripheral, requestContent, WriteConnectionDataCharacteristic,
            CharacteristicWriteType.WithResponse);
    }

    /// <summary>
    /// Only the car-sharing service is used. On iOS its characteristics are discovered
    /// asynchronously and come back through CharacteristicDiscovered; on other platforms they are
    /// read straight from the service.
    /// </summary>
    public void ServiceDiscovered(IPeripheral peripheral, IReadOnlyList<IService> services)
    {
        foreach (IService service in services)
        {
            if (service.Id == BleDeviceService.CarSharingServiceUuid)
            {
                if (_deviceInfoService.IsIos())
                {
                    peripheral.DiscoverCharacteristicsAsync(service);
                }
                else
                {
                    SetCharacteristics(peripheral, service.Characteristics);
                }
            }
        }
    }

    protected bool IsReadConnectionDataCharacteristic(ICharacteristic characteristic)
    {
        return characteristic.Id == ReadConnectionDataCharacteristicUuid;
    }

    protected bool IsReadResponseCharacteristic(ICharacteristic characteristic)
    {
        return characteristic.Id == ReadResponseCharacteristicUuid;
    }

    /// <summary>
    /// Timer callback, with the peripheral passed in WriteToPeripheralAsync as its state. It
    /// disposes the one-shot timer and reports a Timeout error against the peripheral's current
    /// request.
    /// </summary>
    protected void OnRequestTimeout(object state)
    {
        _requestTimer?.Dispose();
        _requestTimer = null;
        if (state is not IPeripheral peripheral)
        {
            return;
        }

        var odeException = new OdeProtocolError(ProtocolVersion, OdeProtocolErrorType.Timeout);
        var exc = new OdeProtocolException(BasicLogger.FormattedLogs, odeException);
        peripheral.RaiseOdeException(peripheral.CurrentRequest, exc);
    }

    protected void WriteData(IPeripheral peripheral, OdeRequest odeRequest)
    {
        // The plaintext is the half nonce followed by the version's request bytes. In V2 the half
        // nonce is empty, so only the frame itself is encrypted.
        byte[] fullRequestContent = BuildRequestBytes(odeRequest);
        byte[] plainRequestAndNonce = new byte[odeRequest.HalfNonce.Length + fullRequestContent.Length];
        odeRequest.HalfNonce.CopyTo(plainRequestAndNonce, 0);
        fullRequestContent.CopyTo(plainRequestAndNonce, odeRequest.HalfNonce.Length);
        BasicLogger.Log($"Smartphone says: {string.Join(", ", plainRequestAndNonce)}");
        byte[] encryptedRequestAndNonce =
            CryptoHelper.Aes128CBCEncrypt(plainRequestAndNonce, odeRequest.SessionKey, odeRequest.ComputeId);
        // Only a faulted write is reported here, as a Timeout error. A successful write is
        // followed up by the read and notification callbacks.
        WriteToPeripheralAsync(peripheral, encryptedRequestAndNonce, WriteRequestCharacteristic,
            CharacteristicWriteType.WithResponse).ContinueWith(t =>
        {
            BasicLogger.Log($"Write failed: {t.Exception?.GetBaseException().Message}");
            var odeException = new OdeProtocolError(ProtocolVersion, OdeProtocolErrorType.Timeout);
            var exc = new OdeProtocolException(BasicLogger.FormattedLogs, odeException);
            peripheral.RaiseOdeException(odeRequest, exc);
        }, TaskContinuationOptions.OnlyOnFaulted);
    }

    private void EnableNotificationOnCharacteristic(
        IPeripheral peripheral,
        ICharacteristic characteristic,
        IDescriptor descriptor)
    {
        DaldeZo.Library.Mobile.Helpers.TaskExtensions.SafeFireAndForget(EnableNotificationOnCharacteristicAsync(peripheral, characteristic, descriptor));
    }

    /// <summary>
    /// Subscribes first and waits one second before signalling the peripheral as ready.
    /// </summary>
    private async Task EnableNotificationOnCharacteristicAsync(
        IPeripheral peripheral,
        ICharacteristic characteristic,
        IDescriptor descriptor)
    {
        await peripheral.SetNotifyValueAsync(true, characteristic, descriptor);
        await Task.Delay(1000);
        peripheral.RaiseReady();
    }

    private void ReleaseRequestTimer()
    {
        _requestTimer?.Dispose();
        _requestTimer = null;
    }

    /// <summary>
    /// Stores every characteristic by its Id, replacing the null placeholders. For the response
    /// characteristic, iOS first discovers descriptors and continues in DescriptorDiscovered, while
    /// other platforms read them at once.
    /// </summary>
    private void SetCharacteristics(IPeripheral peripheral, IEnumerable<ICharacteristic> characteristicsToSet)
    {
        foreach (ICharacteristic newCharacteristic in characteristicsToSet)
        {
            Characteristics[newCharacteristic.Id] = newCharacteristic;
            if (newCharacteristic.Id == ReadResponseCharacteristicUuid)
            {
                if (_deviceInfoService.IsIos())
                {
                    peripheral.DiscoverDescriptorsAsync(newCharacteristic);
                }
                else
                {
                    SetDescriptor(peripheral, newCharacteristic);
                }
            }
        }
    }

    private void SetDescriptor(IPeripheral peripheral, ICharacteristic characteristic)
    {
        // Notifications are enabled only through a descriptor whose UUID matches
        // ReadResponseDescriptorUuid.
        foreach (IDescriptor descriptor in characteristic.Descriptors)
        {
            if (descriptor.Id == ReadResponseDescriptorUuid)
            {
                EnableNotificationOnCharacteristic(peripheral, characteristic, descriptor);
            }
        }
    }
    
    private async Task WriteToPeripheralAsync(
        IPeripheral peripheral,
        byte[] requestContent,
        ICharacteristic characteristic,
        CharacteristicWriteType characteristicWriteType)
    {
        // A new one-shot 20-second timer is set in the field before every write. It starts before
        // the 200 ms pause, so the timeout covers the pause, the write and the wait for a reply.
        _requestTimer = new Timer(
            OnRequestTimeout,
            peripheral,
            TimeSpan.FromSeconds(BleRequestTimeoutSeconds),
            Timeout.InfiniteTimeSpan);
        try
        {
            await Task.Delay(200).ConfigureAwait(false);
            
            await peripheral.WriteValueAsync(requestContent, characteristic, characteristicWriteType).ConfigureAwait(false);
        }
        catch
        {
            // A failed write stops the timer, so the caller sees only the rethrown exception and
            // no later Timeout.
            ReleaseRequestTimer();
            throw;
        }
    }
}
