namespace FenteVel.Entities;

/// <summary>
/// Enumération des tranches d'assignement de kilomètre.
/// </summary>
public enum Assignment : byte
{
    /// <summary>
    /// Assignement entre 0-49 kilomètre
    /// </summary>
	Assignment049 = 0,

    /// <summary>
    /// Assignement entre 50-74 kilomètre
    /// </summary>
	Assignment5074 = 1,

    /// <summary>
    /// Assignement entre 75-99 kilomètre
    /// </summary>
	Assignment7599 = 2,

    /// <summary>
    /// Assignement avec les trois tranches en même temps
    /// </summary>
	All = 3,
}
