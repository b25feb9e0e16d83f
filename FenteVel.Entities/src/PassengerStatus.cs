namespace FenteVel.Entities;

/// <summary>
/// Liste des status possibles pour un passager dans le cas du covoiturage
/// </summary>
public enum PassengerStatus : byte
{
	/// <summary>
	/// en attente de validation par le conducteur
	/// </summary>
	PendingValidation = 0,
	/// <summary>
	/// accepté par le conducteur
	/// </summary>
	Accepted = 1,
	/// <summary>
	/// refusé par le conducteur
	/// </summary>
	Refused = 2,
	/// <summary>
	/// annulé par le conducteur
	/// </summary>
	Cancelled = 3,
}
