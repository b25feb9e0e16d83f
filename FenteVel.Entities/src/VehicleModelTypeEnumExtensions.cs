/*
 * Reads the VehicleModelTypeAttribute on an AnomalyLocalization value and returns its
 * VehicleModelType, or null when the value carries no such attribute.
 */
using FenteVel.Entities.Attributes;
using FenteVel.Entities.Extensions;
using Wheeler.Entities;

namespace FenteVel.Entities
{
    public static class VehicleModelTypeEnumExtensions
    {
        public static VehicleModelType? GetVehicleModelType(this AnomalyLocalization anomalyLocalization)
        {
            return anomalyLocalization.GetCustomAttribute<VehicleModelTypeAttribute>()?.VehicleModelType;
        }
    }
}
