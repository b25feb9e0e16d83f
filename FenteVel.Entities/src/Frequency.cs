namespace FenteVel.Entities;

/// <summary>
/// Enumération de la frequence pour une tarification spéciale
/// </summary>
public enum Frequency : byte
{
    /// <summary>
    /// Everymonth
    /// </summary>
	Monthly = 0,

    /// <summary>
    /// Every year
    /// </summary>
	Annual = 1,
}
