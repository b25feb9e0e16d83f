/*
 * Collects a response payload that arrives split over several frames into one fixed buffer, sized
 * from the length given in the first frame. It also keeps the request type and response code from
 * that header. Callers pass each later frame to PutData until IsComplete is true.
 */
using FenteVel.Mobile.Services.Logger;
using TalraLor.Entities;

namespace FenteVel.Mobile.Services.Device.Ble.Ode;

public class DataReceiver
{
    public DataReceiver(int dataLength, byte requestType, byte response, OdeProtocolVersion odeProtocolVersion)
    {
        ExpectedDataCount = dataLength;
        RequestType = (BleRequestType)requestType;
        Response = (HousingInformationEntityType)response;
        Data = new byte[dataLength];
        _odeProtocolVersion = odeProtocolVersion;
    }

    public byte[] Data { get; }
    public int ExpectedDataCount { get; }
    public bool IsComplete => ExpectedDataCount == ReceivedDataCount;
    public int ReceivedDataCount { get; private set; }
    public BleRequestType RequestType { get; }
    public HousingInformationEntityType Response { get; }

    public void PutData(byte[] data)
    {
        // The check runs before copying, so Data never overflows. For example, with 10 expected
        // and 6 already received, a 5-byte frame gives 11 and is rejected as
        // UnexpectedDataReceived.
        if (data.Length + ReceivedDataCount > ExpectedDataCount)
        {
            BasicLogger.Log(
                $"Unexpected data received. Expected data length: {ExpectedDataCount}. Received data count: {data.Length + ReceivedDataCount}");
            throw new OdeProtocolException(BasicLogger.FormattedLogs,
                new OdeProtocolError(_odeProtocolVersion, OdeProtocolErrorType.UnexpectedDataReceived));
        }

        data.CopyTo(Data, ReceivedDataCount);
        ReceivedDataCount += data.Length;
    }

    private readonly OdeProtocolVersion _odeProtocolVersion;
}
