/*
 * Reads the TypeAnomalyLocalizationAttribute on an AnomalyLocalization value and returns its
 * TypeLocalization, or null when the value carries no such attribute.
 */
using FenteVel.Entities.Attributes;
using FenteVel.Entities.Extensions;

namespace FenteVel.Entities
{
    public static class TypeAnomalyLocalizationEnumExtensions
    {
        public static TypeAnomalyLocalization? GetTypeLocalization(this AnomalyLocalization anomalyLocalization)
        {
            return anomalyLocalization.GetCustomAttribute<TypeAnomalyLocalizationAttribute>()?.TypeLocalization;
        }
    }
}
