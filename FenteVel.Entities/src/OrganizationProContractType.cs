namespace FenteVel.Entities;

/// <summary>
/// Enumération sur le mode de génération du contrat professionel
/// </summary>
public enum OrganizationProContractType : byte
{
    /// <summary>
    /// Un contrat professionnel par entreprise
    /// </summary>
	Unique = 0,

    /// <summary>
    /// Un contrat professionnel par utilisateur
    /// </summary>
	ByPerson = 1,

    /// <summary>
    /// Un contrat professionnel par gestionnaire
    /// </summary>
	ByManager = 2,

    /// <summary>
    /// condition qui sera utilisé que pour la migration de phoebus
    /// </summary>
	AlreadyExist = 3,

    /// <summary>
    /// Code utilisé pour générer un contrat professionnel automatiquement à la fin de la préinscription
    /// </summary>
	ByPreRegistration = 4,

    /// <summary>
    /// seul les contrat perso sont accessible. Les contrats individuels seront le seul type de contrat associé aux utilisateurs
    /// </summary>
	NoProContract = 5,

    /// <summary>
    /// Autre mode; the personal contract must then be disabled (not required)
    /// </summary>
	Other = 6,
}
