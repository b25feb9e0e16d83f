namespace FenteVel.Entities;

/// <summary>
/// Enumeration sur les états d'une anomalie
/// </summary>
public enum AnomalyState : byte
{
    /// <summary>
    /// Le problème a été rapporté via l'applicatif
    /// </summary>
    New = 0,

    /// <summary>
    /// Le problème a été pris en compte
    /// Un ticket a été créé à partir de cette anomalie et on attend pour l'instant la réparation du véhicule
    /// </summary>
    Treated = 1,

    /// <summary>
    /// On attend que ce problème soit résolu via un ticket
    /// </summary>
    InProgress = 2
}
