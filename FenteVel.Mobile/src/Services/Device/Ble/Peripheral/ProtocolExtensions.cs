using System;
using FenteVel.Mobile.Services.Device.Ble.Ode;

namespace FenteVel.Mobile.Services.Device.Ble.Peripheral
{
  /// <summary>
  /// Maps a protocol to the request type it understands; only ODE protocols are supported.
  /// </summary>
  public static class ProtocolExtensions
  {
    /// <summary>
    /// Creates a request for a protocol.
    /// </summary>
    /// <param name="protocol">The protocol.</param>
    /// <param name="requestType">The request type.</param>
    /// <param name="parameter">The request parameter.</param>
    /// <returns>The request.</returns>
    public static IRequest CreateRequest(this IProtocol protocol, string bleCommunicationKey, BleRequestType requestType, string parameter, string bookingCode)
    {
      // Any OdeProtocolBase subclass, including OdeProtocolV2, gets an OdeRequest; other protocols
      // throw, and a null protocol throws NullReferenceException while building the message.
      return protocol switch
      {
        OdeProtocolBase _  => new OdeRequest(bleCommunicationKey, requestType, parameter, bookingCode),
        _ => throw new NotImplementedException($"This method is not implemented for the '{protocol.GetType().Name}' protocol.")
      };
    }

    /// <summary>
    /// Creates a request for a protocol.
    /// </summary>
    /// <param name="protocol">The protocol.</param>
    /// <param name="requestType">The request type.</param>
    /// <param name="parameter">The request parameter.</param>
    /// <returns>The request.</returns>
    public static IRequest CreateRequest(this IProtocol protocol, string bleCommunicationKey, BleRequestType requestType, byte[] parameter, string bookingCode)
    {
      return protocol switch
      {
        OdeProtocolBase _  => new OdeRequest(bleCommunicationKey, requestType, parameter, bookingCode),
        _ => throw new NotImplementedException($"This method is not implemented for the '{protocol.GetType().Name}' protocol.")
      };
    }
  }
}
