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
    RecurrentMaintenance = 9
}
