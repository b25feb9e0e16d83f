namespace FenteVel.Entities;

/// <summary>
/// Enumération sur les types de stations automobiles
/// </summary>
public enum StationType : byte
{
    /// <summary>
	/// Parking privé à usage publique
	/// </summary>
	PrivateParkingForPublicUse = 0,

    /// <summary>
	/// Parking privé à usage des clients d'une entreprise
	/// </summary>
	PrivateParkingForCustomers = 1,

    /// <summary>
	/// Station de charge rapide
	/// </summary>
	StationFastRecharging = 2,

    /// <summary>
	/// Bornes d'entretiens sur la voie publique
    /// </summary>
    Roads = 3,

    /// <summary>
	/// Parking publique
	/// </summary>
	PublicParking = 4,
}
