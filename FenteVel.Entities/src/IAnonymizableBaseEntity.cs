using System;

namespace FenteVel.Entities;

/// <summary>
/// Base d'une entité dont les données personnelles  sont anonymisables dans la base
/// </summary>
public interface IAnonymizableBaseEntity
{
    /// <summary>
    /// Date d'anonymisation de l'entité
    /// </summary>
    DateTime? AnonymizedDate { get; set; }

    /// <summary>
    /// Indique si les données de l'entité sont anonymisées
    /// </summary>
    bool IsAnonymized { get; set; }
}
