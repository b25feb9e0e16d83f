using System;
using FenteVel.Entities;

namespace FenteVel.Entities.Attributes;

/// <summary>
/// Attribute utilisé pour spécifier différentes localisations d'anomalies pour un type donné.
/// </summary>
[AttributeUsage(System.AttributeTargets.Field)]
public class TypeAnomalyLocalizationAttribute : System.Attribute
{
    /// <summary>
    /// Obtient ou définit la localisation de l'anomalie pour le type.
    /// </summary>
    public TypeAnomalyLocalization TypeLocalization { get; private set; }

    /// <summary>
    /// Initialise une nouvelle instance de la classe <see cref="TypeAnomalyLocalizationAttribute"/>.
    /// </summary>
    /// <param name="typeLocalization">La localisation de l'anomalie pour le type.</param>
    public TypeAnomalyLocalizationAttribute(TypeAnomalyLocalization typeLocalization)
    {
        // One localization group per enum field, so AnomalyLocalization values can be grouped by
        // view, such as VehicleViews or DashboardViews.
        this.TypeLocalization = typeLocalization;
    }
}
