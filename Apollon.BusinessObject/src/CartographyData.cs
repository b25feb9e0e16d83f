/*
 * Holds a row keyed by a Parking string: decimal coordinates, an active flag, two decimal use
 * rates, several counts and a usage label, all as auto-properties with no logic.
 */
namespace Apollon.BusinessObject
{
    public class CartographyData
    {
        public CartographyData()
        {
        }

        public string Parking { get; set; }
        /// <summary>
        /// Longitude and Latitude are decimal rather than double, so they keep their exact base-10
        /// digits.
        /// </summary>
        public decimal Longitude { get; set; }
        public decimal Latitude { get; set; }
        public bool IsActive { get; set; }
        public decimal MeanWorkingHoursUseRate { get; set; }
        public decimal MeanUseRate { get; set; }
        public int UnsuccessfulResearchCount { get; set; }
        public int SaturationsCount { get; set; }
        public int VehicleOverPeriodCount { get; set; }
        public int ConnectedVehicleOverPeriodCount { get; set; }
        public int ElectricVehicleOverPeriodCount { get; set; }
        public int BookingCount { get; set; }
        public int ActiveSubscribersCount { get; set; }
        public int CurrentVehicleCount { get; set; }
        public int CurrentSubscribersCount { get; set; }
        public string ParkingUsageLabel { get; set; }
    }
}
