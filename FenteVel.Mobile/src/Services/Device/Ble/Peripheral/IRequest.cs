namespace FenteVel.Mobile.Services.Device.Ble.Peripheral
{
  /// <summary>
  /// A request sent to a peripheral, built by its protocol.
  /// </summary>
  public interface IRequest
  {
  }
}
