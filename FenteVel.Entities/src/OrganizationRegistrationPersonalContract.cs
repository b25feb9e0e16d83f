namespace FenteVel.Entities;

/// <summary>
/// Mode d'association entre les utilisateurs et les contrats personnels lors de la création des comptes
/// </summary>
public enum OrganizationRegistrationPersonalContract
{
	/// <summary>
	/// Le contrat personnel n'est pas à renseigner lors de la création des comptes
	/// </summary>
	NotRequired = 0,
	/// <summary>
	/// Le contrat personnel doit être renseigné lors de la création des comptes
	/// </summary>
	RequiredWithPersonalContract = 1,
}
