namespace FenteVel.Entities;

/// <summary>
/// Liste des conditions pour détecter une réservation atypique
/// </summary>
public enum AtypicalDetectionConditions
{
    /// <summary>
    /// Réservation de plus longue durée
    /// </summary>
    LongerDuration,

    /// <summary>
    /// Réservation sur une période atypique (horaires atypiques)
    /// </summary>
    AtypicalPeriod,

    /// <summary>
    /// Réservation avec des horaires de départ et d'arrivée différents
    /// </summary>
    DepartureArrivalDifferent,

    /// <summary>
    /// Réservation sur un week-end
    /// </summary>
    WeekEnd,
}
