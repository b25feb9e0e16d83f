namespace FenteVel.Entities;

/// <summary>
/// Type(s) de réservations possibles
/// </summary>
public enum BookingType : byte
{
    /// <summary>
    /// Réservation saisie et gérée à partir d'un agent du système d'administration
    /// </summary>
    WebAdministration = 0,
    /// <summary>
    /// Réservation saisie par un utilisateur via le portail web
    /// </summary>
    Web = 1,
    /// <summary>
    /// Réservation OnDemand créée par un utilisateur depuis une application ayant une interface dédiée pour cette fonctionnalité
    /// </summary>
    /// <remarks>
    /// OnDemand : pas de date de départ programmée ou 'ClientMutuel'
    /// Date de retour estimée
    /// Véhicule assigné au dernier moment
    /// </remarks>
    OnDemand = 2,
    /// <summary>
    /// Réservation créée depuis une application ayant une interface dédiée
    /// </summary>
    Application = 3,
    /// <summary>
    /// Réservation OnDemand créée depuis une application ayant une interface dédiée pour cette fonctionnalité
    /// </summary>
    /// <remarks>
    /// OnDemand : pas de date de départ programmée ou 'ClientMutuel'
    /// Date de retour estimée
    /// Véhicule assigné au dernier moment
    /// </remarks>
    ApplicationOnDemand = 4,
    /// <summary>
    /// Réservation générée automatiquement lors d'une action de maintenance spécifique
    /// </summary>
    /// <remarks>
    /// Action de maintenance :
    /// <list type="bullet">
    /// <item><description>Sécurité</description></item>
    /// <item><description>Métrologue (arrêt technique)</description></item>
    /// <item><description>Entretien (etc.)</description></item>
    /// </list>
    /// Cette réservation est positionnée sur le véhicule. Elle est directement affectée après que la personne a quitté la maintenance
    /// </remarks>
    Maintenance = 5,
    /// <summary>
    /// Booking assigned to a vehicle
    /// </summary>
    AssignedVehicle = 6,
    /// <summary>
    /// Réservation créée suite à une réassignation
    /// </summary>
    Reassigned = 7,
    /// <summary>
    /// Réservation récurrente
    /// </summary>
    RecurrentBooking = 8,
    /// <summary>
    /// Réservation récurrente de maintenance
    /// </summary>
    RecurrentMaintenance = 9,
    /// <summary>
    /// Booking with fixed dates, late as soon as its theoretical end has passed
    /// </summary>
    Reservation = 10,
    /// <summary>
    /// Booking with fixed dates, late as soon as its theoretical end has passed
    /// </summary>
    Dated = 11,
    /// <summary>
    /// Vehicle loaned out; shown as a maintenance unavailability
    /// </summary>
    Loaned = 12,
    /// <summary>
    /// Recurrence of a resold vehicle; shown as a maintenance unavailability
    /// </summary>
    ReSellingRecurrence = 13,
    /// <summary>
    /// Bench booking; its estimated distance is range checked and it needs no reason
    /// </summary>
    Bench = 14,
    /// <summary>
    /// Vehicle pool booking; its estimated distance is range checked and it needs no reason
    /// </summary>
    VehiclePool = 15,
    /// <summary>
    /// Quadricycle pool booking; its estimated distance is range checked and it needs no reason
    /// </summary>
    QuadricyclePool = 16,
    /// <summary>
    /// Long distance booking; its estimated distance is range checked on update
    /// </summary>
    LongDistance = 17,
    /// <summary>
    /// Long distance booking with a driver; its estimated distance is range checked on update
    /// </summary>
    LongDistanceWithDriver = 18,
    /// <summary>
    /// Carpooling booking; its estimated distance is range checked on update
    /// </summary>
    Carpooling = 19,
    /// <summary>
    /// Booking without an end limit; never reported late
    /// </summary>
    Unlimited = 20,
    /// <summary>
    /// Single autonomous booking; never reported late
    /// </summary>
    SingleAutonomous = 21
}
