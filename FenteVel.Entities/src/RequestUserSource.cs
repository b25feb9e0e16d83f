namespace FenteVel.Entities;

/// <summary>
/// Liste des sources où les requêtes peuvent provenir
/// </summary>
public enum RequestUserSource : byte
{
    /// <summary>
    /// 0 and 1 tell whether the request comes from the driver or a passenger.
    /// </summary>
    IsDriver = 0,
    IsPassenger = 1,
    /// <summary>
    /// Max Badge
    /// </summary>
    MaxBadge = 2
}
