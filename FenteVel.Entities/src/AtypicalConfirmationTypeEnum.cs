namespace FenteVel.Entities;

/// <summary>
/// Liste des raisons à une réservation atypique
/// </summary>
public enum AtypicalConfirmationTypeEnum : byte
{
    /// <summary>
    /// La réservation est atypique parce qu'il s'agit d'un nouvel enregistrement
    /// </summary>
    Create = 0,

    /// <summary>
    /// La réservation est atypique parce qu'il s'agit d'une mise à jour
    /// </summary>
    Update = 1,

    /// <summary>
    /// La réservation est atypique parce qu'il s'agit d'une réservation tardive
    /// </summary>
    LateBooking = 2,
}
