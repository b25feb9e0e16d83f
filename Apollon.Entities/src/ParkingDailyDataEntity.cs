/*
 * Daily totals for one location: lateness, no-shows, booking starts and ends, revenue, saturation,
 * vehicle usage and unsuccessful searches.
 */
namespace Apollon.Entities
{
    using System;

    public class ParkingDailyDataEntity : BaseEntity
    {
        public int LORMEVEXLocationId { get; set; }

        public DateTime Date { get; set; }

        public int LatenessCount { get; set; }

        public int NoShowCount { get; set; }

        public int BookingStartsCount { get; set; }

        public int BookingEndsCount { get; set; }

        /// <summary>
        /// Revenue is split into personal and professional decimals, so the day's total revenue is
        /// the sum of the two.
        /// </summary>
        public decimal PersonalRevenue { get; set; }

        public decimal ProfessionalRevenue { get; set; }

        /// <summary>
        /// Saturation appears as a count, a duration, a closing-state flag and a decimal
        /// percentage, each stored separately.
        /// </summary>
        public int SaturationCount { get; set; }

        public int SaturationDuration { get; set; }

        public bool EndsWithSaturation { get; set; }

        public int NumberOfUsedVehicle { get; set; }

        public int NumberOfActiveVehicle { get; set; }

        public decimal SaturationPercentage { get; set; }

        public int NumberOfUnsuccessfulResearch { get; set; }
    }
}
