namespace FenteVel.Entities;

/// <summary>
/// Enumération sur la gestion des réservation à la demande
/// </summary>
public enum OrganizationOnDemandType
{
    /// <summary>
    /// Pas de gestion des réservations à la demande
    /// </summary>
    Disabled = 0,
    /// <summary>
    /// Gestion des réservations à la demande avec les autres modes de réservations
    /// </summary>
    Enabled = 1,
    /// <summary>
    /// Gestion des réservations à la demande sans les autres modes de réservations
    /// </summary>
    Exclusive = 2
}
