/*
 * Business exception with the global error title and a caller-supplied message.
 */
namespace FenteVel.Mobile.Exceptions;

public class VirtualKeyNotConsistentException : BusinessException
{
    public VirtualKeyNotConsistentException(string message) : base(i18n.AppResources.GlobalErrorTitle, message)
    {
    }
}
