namespace FenteVel.Mobile.Services.Device.Ble.Peripheral
{
  /// <summary>
  /// A peripheral's answer to a request, built by its protocol.
  /// </summary>
  public interface IResponse
  {
  }
}
