namespace FenteVel.Entities;

/// <summary>
/// Liste des civilités possibles pour un utilisateur
/// </summary>
public enum PersonGenderType : byte
{
    /// <summary>
    /// Uniquement pour les hommes
    /// </summary>
	Mister = 0,
    /// <summary>
    /// Uniquement pour les femmes
    /// </summary>
	Miss = 1
}
