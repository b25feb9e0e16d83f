namespace FenteVel.Entities;

/// <summary>
/// Enumeration sur l'état du contrat par rapport à la fermeture
/// </summary>
public enum ContractCloseState : byte
{
    /// <summary>
    /// Le contrat est ouvert
    /// </summary>
    None = 0,

    /// <summary>
    /// Une demande de fermeture est en cours pour ce contrat
    /// </summary>
    Ask = 1,

    /// <summary>
    /// Le contrat a été fermé
    /// </summary>
    /// <remarks>
    /// Le contrat ne sera plus actif dans aucun filtre utilisé par le portail. Le contrat reste disponible pour consultation.
    /// </remarks>
    Close = 2
}
