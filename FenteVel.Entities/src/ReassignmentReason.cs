namespace FenteVel.Entities;

/// <summary>
/// Liste des raisons à une réaffectation
/// </summary>
public enum ReassignmentReason : byte
{
    /// <summary>
    /// Véhicule désactivé
    /// </summary>
	VehicleDeactivation = 0,

    /// <summary>
    /// Véhicule en low batterie
    /// </summary>
	VehicleLowEnergy = 1,

    /// <summary>
    /// Réservation en retard
    /// </summary>
	BookingLate = 2,

    /// <summary>
    ///Véhicule en intervention 
    /// </summary>
	VehicleIntervention = 3,

    /// <summary>
    /// Réaffectation effectuée par un gestionnaire
    /// </summary>
	Manager = 4,

    /// <summary>
    /// Intervention terminée
    /// </summary>
	PostIntervention = 5,

    /// <summary>
    /// Réservation atypique
    /// </summary>
	AtypicalBooking = 6,

    /// <summary>
    /// Problème bloquant signalé par l'utilisateur
    /// </summary>
	BlockingDamage = 7,

    /// <summary>
    /// Réaffectation pour maintenance
    /// </summary>
	VehicleMaintenance = 8,

    /// <summary>
    /// Le véhicule est sorti de la flotte
    /// </summary>
	VehicleOutOfFleet = 9,

    /// <summary>
    /// Le véhicule est en faible voltage de batterie
    /// </summary>
	VehicleLowBatteryVoltage = 10
}
