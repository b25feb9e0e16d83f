/*
 * Distinguishes two protocol versions, V1 and V2, with default underlying values 0 and 1.
 */
namespace FenteVel.Mobile.Services.Device.Ble.Ode;

public enum OdeProtocolVersion
{
    V1,
    V2
}
