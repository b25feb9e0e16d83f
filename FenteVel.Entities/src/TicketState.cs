namespace FenteVel.Entities;

/// <summary>
/// Enumération sur l'état du ticket
/// </summary>
public enum TicketState : byte
{
    /// <summary>
    /// le problème remonté n'est pas encore traité
    /// </summary>
	New = 0,

    /// <summary>
    /// le problème remonté est en cours de traitement
    /// </summary>
	InProgress = 1,

    /// <summary>
    /// le problème remonté a été pris en compte
    /// </summary>
	Treated = 2
}
