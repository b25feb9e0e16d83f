/*
 * Lists AnomalyLocalization values in two ways: split around UnderRearView by numeric order, or
 * filtered by localization type and vehicle model type. The filtering method starts from every
 * enum value and narrows the list with each filter whose argument is not null.
 */
using Apollon.Entities;
using FenteVel.Entities;
using DaldeZo.Library.Enum;
using NetTopologySuite.Geometries;
using System;
using System.Collections.Generic;
using System.Linq;
using Wheeler.Entities;

namespace FenteVel.Entities
{

     public static class AnomalyLocalizationEnumExtensions
    {
        [Obsolete]
        public static IList<AnomalyLocalization> GetCarViews()
        {
            // Keeps values numerically at or below UnderRearView; GetCenterViews takes the rest,
            // so each value lands in exactly one of the two lists.
            return Enum.GetValues(typeof(AnomalyLocalization)).Cast<AnomalyLocalization>().Where(obj => obj <= AnomalyLocalization.UnderRearView).ToList();
        }

        [Obsolete]
        public static IList<AnomalyLocalization> GetCenterViews()
        {
            return Enum.GetValues(typeof(AnomalyLocalization)).Cast<AnomalyLocalization>().Where(obj => obj > AnomalyLocalization.UnderRearView).ToList();
        }

        public static List<AnomalyLocalization> GetAnomalyLocalizations(this TypeAnomalyLocalization? typeAnomalyLocalization, VehicleModelType? vehicleModelType)
        {
            // Distinct drops repeats that Enum.GetValues yields when two names share one number.
            var localizations = GetEnumValues<AnomalyLocalization>().Distinct().ToList();
            // A null argument skips its filter, so passing both as null returns every value.
            if (typeAnomalyLocalization != null)
            {
                localizations = localizations.Where(obj => obj.GetTypeLocalization() == typeAnomalyLocalization).ToList();
            }

            if (vehicleModelType != null)
            {
                // Compares against what GetVehicleModelType returns for each value, keeping only
                // exact matches.
                localizations = localizations.Where(obj => obj.GetVehicleModelType() == vehicleModelType).ToList();
            }

            return localizations;
        }

        private static IEnumerable<T> GetEnumValues<T>() where T : Enum
        {
            return Enum.GetValues(typeof(T)).Cast<T>();
        }
    }
}
