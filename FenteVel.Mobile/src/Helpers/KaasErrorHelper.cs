/*
 * Turns a virtual key error message into an exception by substring matching, in order, so the
 * first match wins; unmatched text becomes a generic business error, and null gives null.
 */
using FenteVel.Mobile.Exceptions;
using FenteVel.Mobile.i18n;

namespace FenteVel.Mobile.Helpers;

public static class KaasErrorHelper
{
    public static BusinessException? GetKaasExceptionFromMessage(string? message)
    {
        if (message == null)
            return null;
        if (message.Contains("VirtualKey not consistent (missing bluetoothName and SharedDeviceId)."))
            return new VirtualKeyNotConsistentException(message);
        if (message.Contains("error=tlsAuthenticationFailed"))
            return new KaasTlsAuhtenticationException(message);
        // The raw message is kept as the error text, under the global error title.
        return new BusinessException(AppResources.GlobalErrorTitle, message);
    }
}
