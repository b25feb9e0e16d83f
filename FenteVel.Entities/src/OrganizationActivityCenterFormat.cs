namespace FenteVel.Entities;

/// <summary>
/// Format des codes ventilations possibles pour une organisation
/// </summary>
public enum OrganizationActivityCenterFormat
{
    /// <summary>
    /// L'organisation n'utilise pas les codes de ventilation
    /// </summary>
	NoAC = 0,

    /// <summary>
    /// Codes de ventilation sur les utilisateurs
    /// </summary>
	ACSubscriber = 1,

    /// <summary>
    /// Code de ventilation pour une réservation
    /// </summary>
	ACBooking = 2
}
