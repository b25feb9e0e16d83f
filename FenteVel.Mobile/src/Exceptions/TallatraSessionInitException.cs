/*
 * Exception for Tallatra session setup failures, whose message comes from the error type. Only
 * BlePermissionNotGivenOrDisabled has a message; any other type throws ArgumentOutOfRangeException
 * while the exception is being built. ErrorHandler only reports it and shows nothing.
 */
using System;

namespace FenteVel.Mobile.Exceptions;

public class TallatraSessionInitException : Exception
{
    public TallatraSessionInitException(TallatraSessionInitErrorType errorType) : base(GetErrorMessage(errorType))
    {
        ErrorType = errorType;
    }

    public TallatraSessionInitErrorType ErrorType { get; }

    private static string GetErrorMessage(TallatraSessionInitErrorType errorType)
    {
        return errorType switch
        {
            TallatraSessionInitErrorType.BlePermissionNotGivenOrDisabled => "You do not have BLE permission or it is disabled.",
            _ => throw new ArgumentOutOfRangeException(nameof(errorType), errorType, null)
        };
    }
}
