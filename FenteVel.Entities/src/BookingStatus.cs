namespace FenteVel.Entities;

/// <summary>
/// Enumération des status d'une réservation
/// </summary>
public enum BookingStatus : byte
{
    /// <summary>
    /// En attente de réception par le middleware/centrale
    /// </summary>
    NotTransmitted = 0,
    /// <summary>
    /// En attente de validation manuelle
    /// </summary>
    NotConfirmed = 1,
    /// <summary>
    /// Booking confirmed
    /// </summary>
    Confirmed = 2,
    /// <summary>
    /// InProgress
    /// </summary>
    InProgress = 3,
    /// <summary>
    /// Completed
    /// </summary>
    Completed = 4,
    /// <summary>
    /// Dans l'attente de la confirmation de l'annulation
    /// </summary>
    CancelInProgress = 5,
    /// <summary>
    /// Cancelled
    /// </summary>
    Cancelled = 6,
    /// <summary>
    /// Refused by the manager; never a target of a simulated status change
    /// </summary>
    Refused = 7
}
