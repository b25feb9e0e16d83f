namespace FenteVel.Entities;

/// <summary>
/// Enumération sur le mode de réaffectation des booking, en cas d'annulation
/// </summary>
public enum OrganizationReassignType : byte
{
    /// <summary>
    /// Réaffectation désactivée
    /// </summary>
    Disabled = 0,
    /// <summary>
    /// Réaffectation activée sans annulation de la réservation. En cas de fail, elle sera annulée
    /// </summary>
    EnabledWithoutCancellation = 1,
    /// <summary>
    /// Réaffectation activée avec annulation de la réservation. En cas de fail, les gestionnaires seront prévenus par mail
    /// </summary>
    EnabledWithCancellation = 2
}
