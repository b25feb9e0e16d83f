using FenteVel.Entities;
using FenteVel.Entities.Attributes;

namespace FenteVel.Entities;

/// <summary>
/// Type des roles possible pour un utilisateur
/// </summary>
/// <remarks>
/// Les valeurs entre 50 et 100 indiquent des roles additionnels
/// </remarks>
public enum PersonRoleType : byte
{
    /// <summary>
    /// Abonné à l'organisation, donc capable d'utiliser le WebSite et les véhicules
    /// </summary>
	Subscriber = 0,

    /// <summary>
    /// Personne de maintence ayant accès à l'application pour récupérer des informations sur les véhicules
    /// </summary>
	Technician = 1,

    /// <summary>
    /// Personne pouvant prendre avoir accès ou prendre la main d'une réservation
    /// </summary>
	CallCenter = 2,

    /// <summary>
    /// Personne ayant accès aux réservations de l'organisation et a la gestion des adhérents pour la création des contrats
    /// </summary>
	BookingAssistant_Organization = 3,

    /// <summary>
    /// Personne ayant accès aux réservations d'un contrat sélectionné et au ou les utilisateurs ayant signé le contrat
    /// </summary>
	BookingAssistant_Contract = 4,

    /// <summary>
    /// Personne ayant accès aux réservations d'un utilisateur sélectionné
    /// </summary>
	BookingAssistant_Subscriber = 5,

    /// <summary>
    /// Personne ayant accès aux réservations des véhicules du parking sélectionné
    /// </summary>
	BookingAssistant_Site = 6,

	/// <summary>
	/// Technical account used by automated processes (mapped to the Apollon System role).
	/// </summary>
	Machine = 7,

	/// <summary>
	/// Driver: needs no default parking but must belong to an organization.
	/// </summary>
	Driver = 8,

	/// <summary>
	/// Intervention partners (e-BIS): dealer, manufacturer lot and part supplier.
	/// </summary>
	Dealer = 12,
	ManufacturerLot = 13,
	PartSupplier = 14,

    /// <summary>
    /// Personne pouvant gérer les adhérents, les contrats et les véhicules de l'organisation et va principalement utiliser le site d'administration
    /// </summary>
	Manager = 10,

    /// <summary>
    /// Personne pouvant effectuer la simulation des réservations et permettant la supervision de leur bon fonctionnement
    /// </summary>
	Supervisor = 11,

    /******
     * ROLES ADDITIONNELS
     ******/

    /// <summary>
    /// Personne pouvant gérer un subset des personnes de l'organisation et va principalement utiliser le site d'administration
    /// </summary>
	[PersonAdditionalRole(PersonRoleType.Manager)]
    PersonManage = 51,
    /// <summary>
    /// Personne pouvant gérer un subset des contrats de l'organization de l'organisation et va principalement utiliser le site d'administration
    /// </summary>
    [PersonAdditionalRole(PersonRoleType.Manager)]
	ContractManage = 53,
    /// <summary>
    /// Personne pouvant gérer un subset des véhicules de l'organisation et va principalement utiliser le site d'administration
    /// </summary>
    [PersonAdditionalRole(PersonRoleType.Manager)]
	VehicleManage = 55,
    /// <summary>
    /// Personne ayant accès aux exports
    /// </summary>
    [PersonAdditionalRole(PersonRoleType.Manager)]
	ExportRead = 56,
    /// <summary>
    /// Personne ayant accès aux statistiques
    /// </summary>
    [PersonAdditionalRole(PersonRoleType.Manager)]
    StatisticRead = 58,
    /// <summary>
    /// Personne ayant accès à la gestion des anomalies
    /// </summary>
    [PersonAdditionalRole(PersonRoleType.Manager)]
    AnomalyManage = 61,
    /// <summary>
    /// Personne ayant accès à la gestion des simulations
    /// </summary>
    [PersonAdditionalRole(PersonRoleType.Supervisor)]
    SimulateManage = 63,
    /// <summary>
    /// Personne pouvant confirmer une réservation atypique
    /// </summary>
    [PersonAdditionalRole(PersonRoleType.Manager)]
	AtypicalConfirmationManage = 65,
    /// <summary>
    /// Personne pouvant gérer un subset des personnes et des conditions de tarif associés à un contrat de l'organization de l'organisation et va principalement utiliser le site d'administration
    /// </summary>
    [PersonAdditionalRole(PersonRoleType.Manager)]
    PersonContractManage = 81,
    /// <summary>
    /// Personne pouvant gérer un subset des véhicules et des conditions de tarif associés à un contrat de l'organization de l'organisation et va principalement utiliser le site d'administration
    /// </summary>
    [PersonAdditionalRole(PersonRoleType.Manager)]
    VehicleContractManage = 83,
    /// <summary>
    /// Personne ayant accès à la facturation
    /// </summary>
    [PersonAdditionalRole(PersonRoleType.Manager)]
    BillingManage = 85,

    /******
     * ROLES POUR LES ADMINISTRATEURS
     ******/

    /// <summary>
    /// Administrator above every administration role (mapped to the Apollon System role); kept
    /// below 100 so it is not listed among the administrators' additional roles.
    /// </summary>
    SuperAdministrator = 99,

    /// <summary>
    /// Personne administrant l'ensemble du système. Ce type d'utilisateur utilise le site d'administration
    /// </summary>
    Administrator = 100,
    /// <summary>
    /// Accès en lecture au gestion des utilisateurs
    /// </summary>
    AdministratorPersonRead = 101,
    /// <summary>
    /// Administration des utilisateurs
    /// </summary>
    AdministratorPersonManage = 102,
    /// <summary>
    /// Accès en lecture à la gestion des filtres d'appels et des utilisateurs Web-Client
    /// </summary>
    AdministratorCallCenterRead = 103,
    /// <summary>
    /// Administration de la gestion des filtres d'appels et des utilisateurs Web-Client
    /// </summary>
    AdministratorCallCenterManage = 104,
    /// <summary>
    /// Accès en lecture à la gestion des organisations
    /// </summary>
    AdministratorCustomerRead = 150,
    /// <summary>
    /// Administration des organisations
    /// </summary>
    AdministratorCustomerManage = 151,
    /// <summary>
    /// Accès en lecture à la gestion des parkings
    /// </summary>
    AdministratorLocationRead = 152,
    /// <summary>
    /// Administration des parkings
    /// </summary>
    AdministratorLocationManage = 153,
    /// <summary>
    /// Accès en lecture à la gestion des véhicules
    /// </summary>
    AdministratorVehicleRead = 154,
    /// <summary>
    /// Administration des véhicules
    /// </summary>
    AdministratorVehicleManage = 155,
    /// <summary>
    /// Accès en lecture à la gestion des paiements
    /// </summary>
    AdministratorPaymentRead = 156,
    /// <summary>
    /// Administration des paiements
    /// </summary>
    AdministratorPaymentManage = 157,
    /// <summary>
    /// Accès en lecture à la gestion des caissons
    /// </summary>
    AdministratorHousingRead = 158,
    /// <summary>
    /// Administration des caissons
    /// </summary>
    AdministratorHousingManage = 159,
    /// <summary>
    /// Accès en lecture à la gestion de la télésurveillance
    /// </summary>
    AdministratorSecurityRead = 162,
    /// <summary>
    /// Administration de la télésurveillance
    /// </summary>
    AdministratorSecurityManage = 163,
    /// <summary>
    /// Accès en lecture à la gestion des communications
    /// </summary>
    AdministratorCommunicationRead = 164,
    /// <summary>
    /// Administration des communications
    /// </summary>
    AdministratorCommunicationManage = 165,
    /// <summary>
    /// Accès en lecture à la gestion des factures
    /// </summary>
    AdministratorInvoiceRead = 166,
    /// <summary>
    /// Administration des factures
    /// </summary>
    AdministratorInvoiceManage = 167,
    /// <summary>
    /// Accès en lecture aux statistiques globales
    /// </summary>
    AdministratorStatisticsRead = 168,
    /// <summary>
    /// Administration des statistiques globales
    /// </summary>
    AdministratorStatisticsManage = 169,
    /// <summary>
    /// Accès en lecture à la gestion du SSO
    /// </summary>
    AdministratorSsoRead = 170,
    /// <summary>
    /// Administration du SSO
    /// </summary>
    AdministratorSsoManage = 171,
    /// <summary>
    /// Accès aux fonctionnalités RGPD pour le traitement des demandes de suppression des données des utilisateurs
    /// </summary>
    AdministratorRGPDAccess = 172,
    /// <summary>
    /// Administration des réservations
    /// </summary>
    AdministratorBookingManage = 173
}
