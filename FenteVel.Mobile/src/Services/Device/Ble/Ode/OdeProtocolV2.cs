/*
 * Version 2 splits requests and responses into length-prefixed frames of at most 16 bytes.
 * BuildRequestBytes returns one frame per call from a DataSender, or a 4-byte continuation request
 * while a response is only partly received. HandlePeripheralMessage feeds notifications into a
 * DataReceiver and calls WriteData again after each partial frame. The two fields hold the send
 * and receive state of the exchange in progress, so a new exchange relies on both having been
 * cleared. A completed response may be posted to the API in the background before RequestCompleted
 * is raised.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenteVel.Mobile.Services.Api;
using FenteVel.Mobile.Services.Device.Ble.Characteristic;
using FenteVel.Mobile.Services.Device.Ble.Peripheral;
using FenteVel.Mobile.Services.Logger;
using TalraLor.Entities;
using DaldeZo.Library.Mobile.DependencyInjection;

namespace FenteVel.Mobile.Services.Device.Ble.Ode;

public class OdeProtocolV2 : OdeProtocolBase
{
    public OdeProtocolV2(IDictionary<Guid, ICharacteristic> characteristics, bool sendMessagesToEMob)
        : base(characteristics)
    {
        _odeApiService = Injector.GetInstance<IOdeApiService>();
        _sendMessagesToEMob = sendMessagesToEMob;
    }

    public override OdeProtocolVersion ProtocolVersion => OdeProtocolVersion.V2;
    protected override ICharacteristic WriteRequestCharacteristic => Characteristics[WriteRequestV2CharacteristicUuid];

    private const byte HeaderSize = 2;
    private const int MaxRequestFrameLength = 16;

    private readonly IOdeApiService _odeApiService;
    private readonly bool _sendMessagesToEMob;

    private DataReceiver _currentReceiver;
    private DataSender _currentSender;

    public override byte[] BuildRequestBytes(OdeRequest odeRequest)
    {
        if (_currentReceiver is { IsComplete: false })
        {
            // The continuation request has a 16-bit length of 2 written with BitConverter, then
            // the type and 0xFF, making 4 bytes in all.
            short requestLength = HeaderSize;
            var requestContent = new byte[HeaderSize + requestLength];
            BitConverter.GetBytes(requestLength).CopyTo(requestContent, 0);
            requestContent[2] = odeRequest.Type;
            requestContent[3] = 0xFF;
            BasicLogger.Log(
                $"Preparing AdditionalData request - Received count: {_currentReceiver.ReceivedDataCount} - Expected count: {_currentReceiver.ExpectedDataCount}");

            return requestContent;
        }

        // A new request object starts a fresh sender. Another call for the same request pops that
        // sender's next frame instead.
        if (odeRequest != _currentSender?.OriginalRequest)
        {
            // The length field counts the type and response bytes plus the parameter, but not
            // itself. For example, a 20-byte parameter gives 22 and a 24-byte buffer, sent as
            // frames of 16 and then 8.
            short requestLength = HeaderSize;
            if (odeRequest.Parameter != null)
            {
                requestLength += (short)odeRequest.Parameter.Length;
            }

            var requestContent = new byte[HeaderSize + requestLength];
            BitConverter.GetBytes(requestLength).CopyTo(requestContent, 0);
            requestContent[2] = odeRequest.Type;
            if (odeRequest.IsResponse)
            {
                // Byte 3 stays 0 unless the request carries a response type.
                requestContent[3] = odeRequest.ResponseType!.Value;
            }

            odeRequest.Parameter?.CopyTo(requestContent, 4);

            _currentSender = new DataSender(requestContent, MaxRequestFrameLength, odeRequest);
            BasicLogger.Log($"Request built - full length: {_currentSender.FullData.Length}");
        }

        return PopCurrentSenderData();
    }

    public override byte[] GetHalfNonce(OdeRequest request, byte[] nonce)
    {
        return new byte[0];
    }

    public override void HandlePeripheralMessage(IPeripheral peripheral, OdeRequest odeRequest, byte[] data)
    {
        try
        {
            if (_currentReceiver == null)
            {
                // The first frame's 16-bit length includes the type and response bytes, so 2 is
                // subtracted to get the payload size. For example, 14 means 12 payload bytes,
                // starting at byte 4.
                int dataLength = BitConverter.ToInt16(data[..2]) - 2;
                _currentReceiver = new DataReceiver(dataLength, data[2], data[3], ProtocolVersion);
                if (dataLength > 0)
                {
                    byte[] pureDataWithoutHeader = data[4..];
                    _currentReceiver.PutData(pureDataWithoutHeader);
                }
                else if ((HousingInformationEntityType)data[3] == HousingInformationEntityType.AdditionalData)
                {
                    // A header-only AdditionalData reply asks for the next request frame. The
                    // pending sender's request is written again, and the sender is dropped once
                    // all its frames are sent.
                    WriteData(peripheral, (OdeRequest)_currentSender.OriginalRequest);
                    if (!_currentSender.HasData)
                    {
                        _currentSender = null;
                    }

                    _currentReceiver = null;
                    return;
                }
            }
            else
            {
                _currentReceiver.PutData(data);
            }

            // The receiver is cleared before the API post and the event, so the next notification
            // is read as a new header frame.
            if (_currentReceiver.IsComplete)
            {
                BasicLogger.Log("All expected data received");
                BleRequestType requestType = _currentReceiver.RequestType;
                byte[] requestData = _currentReceiver.Data;
                TalraLor.Entities.HousingInformationEntityType responseType = _currentReceiver.Response;
                _currentReceiver = null;

                SendOdeMessageIfNeeded(requestType, requestData);

                peripheral.RaiseRequestCompleted(new OdeResponse(requestType, requestData, responseType));
            }
            else
            {
                BasicLogger.Log(
                    $"Request additional data - Received: {_currentReceiver.ReceivedDataCount} / Expected: {_currentReceiver.ExpectedDataCount}");
                // Because the receiver is still incomplete, this write makes BuildRequestBytes
                // produce the continuation request.
                WriteData(peripheral, odeRequest);
            }
        }
        catch (OdeProtocolException ex)
        {
            peripheral.RaiseOdeException(odeRequest, ex);
        }
        catch (Exception ex)
        {
            // Any other failure, such as a frame too short to slice, is wrapped together with the
            // current log text.
            var exc = new OdeProtocolException(BasicLogger.FormattedLogs, ex);
            peripheral.RaiseOdeException(odeRequest, exc);
        }
    }

    private byte[] PopCurrentSenderData()
    {
        var data = _currentSender.Pop();
        // A single-frame request is released as soon as it is sent. A multi-frame sender is kept
        // after its last frame, so the AdditionalData path can still reach its original request.
        if (!_currentSender.HasData && _currentSender.FullData.Length <= MaxRequestFrameLength)
        {
            _currentSender = null;
        }

        return data;
    }

    private void SendOdeMessageIfNeeded(BleRequestType requestType, byte[] data)
    {
        // Only a non-empty payload of one of the listed request types is posted, and only when
        // posting is enabled. Immobilizer data loses its first byte first.
        if (!_sendMessagesToEMob || data == null || data.Length == 0)
        {
            return;
        }

        bool send = false;
        switch (requestType)
        {
        case BleRequestType.ForwardEmobMessage:
        case BleRequestType.RequestStartBooking:
        case BleRequestType.RequestStopBooking:
        case BleRequestType.RequestOpenVehicle:
        case BleRequestType.RequestCloseVehicle:
            send = true;
            break;
        case BleRequestType.RequestImmobilizerEnable:
            send = true;
            data = data[1..];
            break;
        }

        if (send)
        {
            // The post runs on a thread-pool task, so the completion event does not wait for the
            // API call.
            Task.Run(() =>
            {
                try
                {
                    _odeApiService.PostOdeMessage(data);
                }
                catch (Exception)
                {
                    // ignored
                }
            });
        }
    }
}
