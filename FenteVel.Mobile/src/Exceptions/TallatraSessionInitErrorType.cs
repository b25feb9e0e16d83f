namespace FenteVel.Mobile.Exceptions;

/// <summary>
/// Why a vehicle-access session could not start.
/// </summary>
public enum TallatraSessionInitErrorType
{
    BlePermissionNotGivenOrDisabled
}
