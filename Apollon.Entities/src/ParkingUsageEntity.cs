/*
 * Usage record for a parking at a date, with a usage rate, per-day booking rates and a car count,
 * bound to the parking by location id.
 */
namespace Apollon.Entities
{
    using System;

    public class ParkingUsageEntity : BaseEntity
    {
        public int Id { get; set; }

        public DateTime Date { get; set; }

        public byte UsageRate { get; set; }

        /// <summary>
        /// Seven separate byte fields hold the booking rates for days one to seven, each limited to
        /// 0 to 255.
        /// </summary>
        public byte BookingRateDay1 { get; set; }

        public byte BookingRateDay2 { get; set; }

        public byte BookingRateDay3 { get; set; }

        public byte BookingRateDay4 { get; set; }

        public byte BookingRateDay5 { get; set; }

        public byte BookingRateDay6 { get; set; }

        public byte BookingRateDay7 { get; set; }

        public int CarCount { get; set; }

        public int LORMEVEXLocationId { get; set; }

        public ParkingEntity LORMEVEXLocation { get; set; }
    }
}
