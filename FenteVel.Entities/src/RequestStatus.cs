namespace FenteVel.Entities;

/// <summary>
/// Liste des status possibles pour une requête
/// </summary>
public enum RequestStatus : byte
{
    /// <summary>
    /// Requête success
    /// </summary>
    Success = 1,
    /// <summary>
    /// Requête en erreur mais la requête sera rejoué
    /// </summary>
    Retry = 2,
    /// <summary>
    /// Requête en erreur et ne sera plus rejoué
    /// </summary>
    Error = 3
}
