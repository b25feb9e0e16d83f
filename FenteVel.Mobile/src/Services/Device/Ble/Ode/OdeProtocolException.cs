/*
 * An exception whose message puts either the inner exception's type name or the error category in
 * front of the supplied log text. Only the second constructor sets OdeProtocolError; otherwise it
 * stays null.
 */
using System;

namespace FenteVel.Mobile.Services.Device.Ble.Ode;

public class OdeProtocolException : Exception
{
    public OdeProtocolException(string message, Exception innerException) : base(
        $"Inner ex type: {innerException?.GetType()?.Name}{Environment.NewLine}{message}")
    {
    }

    public OdeProtocolException(string message, OdeProtocolError odeProtocolError) : base(
        $"Error type: {odeProtocolError.Type}{Environment.NewLine}{message}")
    {
        OdeProtocolError = odeProtocolError;
    }

    public OdeProtocolError OdeProtocolError { get; }
}
