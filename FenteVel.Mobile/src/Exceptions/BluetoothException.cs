/*
 * Base for Bluetooth errors that keeps a display title and a message, both supplied by subclasses
 * through the protected constructor.
 */
namespace FenteVel.Mobile.Exceptions
{
    using System;

    public class BluetoothException : Exception
    {
        protected BluetoothException(string errorTitle, string errorMessage)
        {
            ErrorTitle = errorTitle;
            ErrorMessage = errorMessage;
        }

        public string ErrorMessage { get; }

        public string ErrorTitle { get; }
    }
}
