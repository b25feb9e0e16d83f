namespace FenteVel.Entities;

/// <summary>
/// Enumération sur le mode de generation des factures
/// </summary>
public enum InvoiceGenerationType : byte
{
    /// <summary>
    /// À la réservation
    /// </summary>
    OnBooking = 0,

    /// <summary>
    /// Mensuel
    /// </summary>
    Monthly = 1
}
