using System;
using FenteVel.Entities;

namespace FenteVel.Entities.Attributes;

/// <summary>
/// Attribute utilisé pour spécifier des rôles supplémentaires pour une personne.
/// </summary>
[AttributeUsage(System.AttributeTargets.Field)]
public class PersonAdditionalRoleAttribute : System.Attribute
{
    /// <summary>
    /// Obtient ou définit les rôles associés à la personne.
    /// </summary>
    public PersonRoleType[] Types { get; private set; }

    /// <summary>
    /// Initialise une nouvelle instance de la classe <see cref="PersonAdditionalRoleAttribute"/>.
    /// </summary>
    /// <param name="types">Les rôles associés à la personne.</param>
    public PersonAdditionalRoleAttribute(params PersonRoleType[] types)
    {
        // The params array is stored as passed, so an attribute with no arguments yields an empty
        // array, not null. In PersonRoleType it ties each additional role (51 to 85) to its base
        // role, Manager or Supervisor.
        this.Types = types;
    }
}
