/*
 * Holds priorities, range values and a mileage setting for ranking vehicles; BatteryPriority and
 * HousingCategoryType are nullable and can stay unset, while the rest default to zero.
 */
namespace FenteVel.BusinessObject
{
    public class VehicleSortingParameter
    {
        #region Properties

        public int FuelTypePriority { get; set; }
        public int? BatteryPriority { get; set; }
        public int SimilarVehiclePriority { get; set; }
        public double BookingVehicleOptimizationShortRange { get; set; }
        public double BookingVehicleOptimizationLongRange { get; set; }
        public double MileagePolicy { get; set; }
        public bool? HousingCategoryType { get; set; }
        #endregion
    }
}
