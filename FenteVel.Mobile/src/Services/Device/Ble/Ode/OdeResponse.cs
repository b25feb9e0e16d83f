/*
 * Immutable result passed with RequestCompleted. It holds the request type returned by the
 * peripheral, the payload bytes (null when a V1 frame has none) and the response code.
 */
using FenteVel.Mobile.Services.Device.Ble.Peripheral;
using TalraLor.Entities;

namespace FenteVel.Mobile.Services.Device.Ble.Ode;

public class OdeResponse : IResponse
{
    public OdeResponse(BleRequestType requestType, byte[] requestParameters, HousingInformationEntityType response)
    {
        RequestType = requestType;
        RequestParameters = requestParameters;
        Response = response;
    }

    public byte[] RequestParameters { get; }
    public BleRequestType RequestType { get; }
    public HousingInformationEntityType Response { get; }
}
