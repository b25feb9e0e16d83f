namespace FenteVel.Entities;

/// <summary>
/// Type de récurrence
/// </summary>
public enum RecurrenceType : byte
{
    /// <summary>
    /// Booking is 0, the default value of the enum.
    /// </summary>
    Booking = 0,
    Maintenance = 1
}
