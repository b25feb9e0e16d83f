using System;
using FenteVel.Entities;
using FenteVel.Entities.Extensions;

namespace FenteVel.Entities.Attributes;

/// <summary>
/// Attribut personnalisé pour des informations liées aux prises de recharge sur un véhicule.
/// </summary>
[AttributeUsage(System.AttributeTargets.Field)]
public class VehicleOutletAttribute : System.Attribute
{
    /// <summary>
    /// Obtient ou définit le type de prise de recharge pour un véhicule.
    /// </summary>
    public VehicleOutletTypeEnumExtensions.OutletCategoryType[] Types { get; private set; }

    /// <summary>
    /// Initialise une nouvelle instance de la classe <see cref="VehicleOutletAttribute"/>.
    /// </summary>
    /// <param name="types">Le type de prise de recharge pour un véhicule.</param>
    public VehicleOutletAttribute(params VehicleOutletTypeEnumExtensions.OutletCategoryType[] types)
    {
        // Holds the outlet categories for one field, kept in the order given. With no arguments
        // this is an empty array.
        this.Types = types;
    }
}
