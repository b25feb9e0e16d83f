namespace FenteVel.Entities;

/// <summary>
/// Type de preauthorisation
/// </summary>
public enum PreAuthorizationType : byte
{
    /// <summary>
    /// "Calcul du montant estimé selon la durée saisie lors d'une réservation"
    /// </summary>
	Booking = 0,

    /// <summary>
    /// Montant du deductible renseigné sur le parking
    /// </summary>
	Deductible = 1
}
