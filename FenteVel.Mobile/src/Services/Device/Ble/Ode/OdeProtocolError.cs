/*
 * Pairs a failure category with the protocol version that raised it; OdeProtocolException carries
 * it.
 */
namespace FenteVel.Mobile.Services.Device.Ble.Ode;

public class OdeProtocolError
{
    public OdeProtocolError(OdeProtocolVersion protocolVersion, OdeProtocolErrorType type)
    {
        ProtocolVersion = protocolVersion;
        Type = type;
    }

    public OdeProtocolVersion ProtocolVersion { get; }
    public OdeProtocolErrorType Type { get; }
}
