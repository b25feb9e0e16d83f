namespace FenteVel.Entities;

/// <summary>
/// Enumeration sur la nécessité de renseigner son permis de conduire pour une réservation
/// </summary>
public enum DriverLicenseRequiredForBooking : byte
{
    /// <summary>
    /// L'utilisateur doit renseigner son permis de conduire pour les réservations et utilise le même permis que celui du compte
    /// </summary>
    YesWithDigitalCopy = 0,
    /// <summary>
    /// L'utilisateur doit renseigner son permis de conduire pour les réservations et utilise seulement le numéro de permis (pas de copie numérique du permis)
    /// </summary>
    YesWithoutDigitalCopy = 1,
    /// <summary>
    /// L'utilisateur ne doit pas renseigner son permis de conduire pour les réservations
    /// </summary>
    No = 2,
    /// <summary>
    /// Le permis n'est demandé qu'à la confirmation de la réservation (not at sign-up)
    /// </summary>
    OnBookingConfirmation = 3
}
