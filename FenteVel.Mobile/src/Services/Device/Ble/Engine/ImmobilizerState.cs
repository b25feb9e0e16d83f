namespace FenteVel.Mobile.Services.Device.Ble.Engine;

/// <summary>
/// Parameter of <see cref="BleRequestType.RequestImmobilizerEnable"/>: the ASCII flag "0" asks to
/// disable the immobilizer, "1" to enable it.
/// </summary>
public enum ImmobilizerState : byte
{
    Disabled = (byte)'0',
    Enabled = (byte)'1'
}
