namespace FenteVel.Entities;

/// <summary>
/// Status possible du compte utilisateur
/// </summary>
public enum PersonRegistrationStatus : byte
{
    /// <summary>
    /// L'utilisateur n'a pas l'accès au système
    /// </summary>
	Inactive = 0,
    /// <summary>
    /// Nouvel utilisateur
    /// </summary>
	Pending = 1,
    /// <summary>
    /// L'utilisateur a accès au système
    /// </summary>
	Active = 2
}
