/*
 * Lists three failure kinds: authentication, unexpected data and timeout.
 */
namespace FenteVel.Mobile.Services.Device.Ble.Ode;

public enum OdeProtocolErrorType
{
    Authentication,
    UnexpectedDataReceived,
    Timeout,
}
