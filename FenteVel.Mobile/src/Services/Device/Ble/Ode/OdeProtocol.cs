/*
 * Version 1 of the exchange builds each request as one plaintext message and turns each response
 * notification straight into an OdeResponse. The handshake, encryption, timeout and write path all
 * come from the base class, and writes go to the first request characteristic.
 */
using System.Linq;
using FenteVel.Mobile.Services.Device.Ble.Characteristic;
using FenteVel.Mobile.Services.Device.Ble.Peripheral;
using FenteVel.Mobile.Services.Logger;

namespace FenteVel.Mobile.Services.Device.Ble.Ode;

public class OdeProtocol : OdeProtocolBase
{
    public override OdeProtocolVersion ProtocolVersion => OdeProtocolVersion.V1;
    protected override ICharacteristic WriteRequestCharacteristic => Characteristics[WriteRequestCharacteristicUuid];

    public override byte[] BuildRequestBytes(OdeRequest odeRequest)
    {
        // The first byte is the parameter length plus one for the type byte, so a 3-byte parameter
        // gives 4 and no parameter gives 1. A short parameter (none, or under 8 bytes) adds a 1
        // byte next. The type and then the parameter follow.
        byte[] messageBytes = {
            (byte)(odeRequest.Parameter == null ? 1 : odeRequest.Parameter.Length + 1)
        };
        if (odeRequest.IsParameterShort)
        {
            messageBytes = messageBytes.Append((byte)1).ToArray();
        }

        messageBytes = messageBytes.Append(odeRequest.Type).ToArray();
        if (odeRequest.Parameter != null)
        {
            messageBytes = messageBytes.Concat(odeRequest.Parameter).ToArray();
        }

        return messageBytes;
    }

    public override byte[] GetHalfNonce(OdeRequest request, byte[] nonce)
    {
        // Short requests keep the first 6 bytes of the peripheral's nonce and others keep 4.
        // WriteData puts this prefix in front of the request bytes before encrypting.
        return request.IsParameterShort ? nonce[..6] : nonce[..4];
    }

    public override void HandlePeripheralMessage(IPeripheral peripheral, OdeRequest odeRequest, byte[] data)
    {
        // Byte 2 is always the request type, and byte 0 picks the layout. 0x04 has no content and
        // the response at byte 3. 0x05 has one content byte at 3 and the response at 4. Any other
        // value has the response at 3 and content from byte 4 on.
        var header = data[0];
        BleRequestType requestType;
        byte[] content = null;
        byte response;
        switch (header)
        {
        case 0x04:
            requestType = (BleRequestType)data[2];
            response = data[3];
            break;
        case 0x05:
            requestType = (BleRequestType)data[2];
            content = new[] { data[3] };
            response = data[4];
            break;
        default:
            requestType = (BleRequestType)data[2];
            response = data[3];
            content = data[4..];
            break;
        }

        peripheral.RaiseRequestCompleted(new OdeResponse(requestType, content, (TalraLor.Entities.HousingInformationEntityType)response));
    }
}
