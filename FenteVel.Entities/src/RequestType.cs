namespace FenteVel.Entities;

/// <summary>
/// Liste des types de requêtes possibles
/// </summary>
public enum RequestType : byte
{
    /// <summary>
    /// Outgoing request
    /// </summary>
    Outgoing = 1,
    /// <summary>
    /// Incoming request
    /// </summary>
    Incoming = 2
}
