/*
 * Daily figures for one vehicle at a location: model, type, fuel, use time, distance, revenue,
 * availability, consumption and CO2 emission.
 */
namespace Apollon.Entities
{
    using System;

    public class VehicleDailyDataEntity : BaseEntity
    {
        public int LORMEVEXLocationId { get; set; }

        public int RegistrationId { get; set; }

        public int VehicleModelId { get; set; }

        public DateTime Date { get; set; }

        public short VehicleType { get; set; }

        public short FuelType { get; set; }

        public int UseTime { get; set; }
        /// <summary>
        /// Working-hours use time and availability are stored beside the full-day figures rather
        /// than derived from them.
        /// </summary>
        public int WorkingHoursUseTime { get; set; }

        public double TravelledDistance { get; set; }

        public decimal PersonalRevenue { get; set; }

        public decimal ProfessionalRevenue { get; set; }

        public int CarAvailability { get; set; }
        public int WorkingHoursCarAvailability { get; set; }
        public decimal TotalMixedConsumption { get; set; }
        public decimal TotalCo2Emission { get; set; }
    }
}
