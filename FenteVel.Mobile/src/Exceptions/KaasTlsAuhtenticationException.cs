/*
 * Business exception using the global error title and a caller-supplied message.
 */
namespace FenteVel.Mobile.Exceptions;

public class KaasTlsAuhtenticationException : BusinessException
{
    public KaasTlsAuhtenticationException(string message) : base(i18n.AppResources.GlobalErrorTitle, message)
    {
    }
}
