using System;

namespace FenteVel.Entities;

/// <summary>
/// Base de toutes les entités
/// </summary>
public interface IBaseEntity
{
    /// <summary>
    /// The created date of the entity
    /// </summary>
    DateTime CreatedDate { get; set; }

    /// <summary>
    /// The person id who created the entity
    /// </summary>
    Guid? CreatedBy { get; set; }

    /// <summary>
    /// The last updated date
    /// </summary>
    DateTime? UpdatedDate { get; set; }

    /// <summary>
    /// The last person id who updated the entity
    /// </summary>
    Guid? UpdatedBy { get; set; }

    /// <summary>
    /// Indicates that this entity is deleted
    /// </summary>
    /// <remarks>
    /// This allows to keep the historical item but does not allow more use
    /// </remarks>
    bool IsDeleted { get; set; }
}
