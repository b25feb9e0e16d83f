/*
 * Carries a title and a message for a business error; the message is also passed to the base
 * exception, so Message matches ErrorMessage.
 */
using System;

namespace FenteVel.Mobile.Exceptions
{
    public class BusinessException : Exception
    {
        public BusinessException(string errorTitle, string errorMessage) : base(errorMessage)
        {
            ErrorTitle = errorTitle;
            ErrorMessage = errorMessage;
        }

        public string ErrorMessage { get; }

        public string ErrorTitle { get; }
    }
}
