/*
 * Lists VehicleOptionType values for one vehicle kind by filtering every enum member on the prefix
 * of its name.
 */
using System.Collections.Generic;
using System.Linq;

namespace Wheeler.Entities {
    public static class VehicleOptionEnumExtensions {

        /// <summary>
        /// Matches names starting with Car, so the current enum yields thirteen members valued 1 to
        /// 14, with 4 absent, in ascending order.
        /// </summary>
        public static IList<VehicleOptionType> GetCarOptions() {
            return typeof(VehicleOptionType)
                .GetEnumValues()
                .Cast<VehicleOptionType>()
                .Where(obj => obj.ToString().StartsWith("Car"))
                .ToList();
        }

        /// <summary>
        /// Returns the four Bike members, valued 100 to 103; a member joins only if its name keeps
        /// the prefix.
        /// </summary>
        public static IList<VehicleOptionType> GetBikeOptions() {
            return typeof(VehicleOptionType)
                .GetEnumValues()
                .Cast<VehicleOptionType>()
                .Where(obj => obj.ToString().StartsWith("Bike"))
                .ToList();
        }

        /// <summary>
        /// Returns the four Scooter members, valued 200 to 203, by the same name-prefix test.
        /// </summary>
        public static IList<VehicleOptionType> GetScooterOptions() {
            return typeof(VehicleOptionType)
                .GetEnumValues()
                .Cast<VehicleOptionType>()
                .Where(obj => obj.ToString().StartsWith("Scooter"))
                .ToList();
        }
    }
}
