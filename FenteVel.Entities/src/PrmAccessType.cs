namespace FenteVel.Entities;

/// <summary>
/// Liste des valeurs possibles pour l'accessibilité à un vehicule et/ou parking
/// </summary>
public enum PRMAccessType : byte
{
    /// <summary>
    /// Accessible relativement à PRM mais pas explicitement réservé
    /// </summary>
    AccessibleNotReservedPRM = 0,
    /// <summary>
    /// Réservée pour les PRM
    /// </summary>
    ReservedPRM = 1,
    /// <summary>
    /// Indique que l'accessibilité n'est pas possible
    /// </summary>
    NotAccessible = 2,
    /// <summary>
    /// L'accessibilité est inconnue
    /// </summary>
    AccessibilityUnknown = 3,
}
