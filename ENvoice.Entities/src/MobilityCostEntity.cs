/*
 * Plain data row with settable properties: a booking's id and code, its activity and attachment
 * centers, the cost and a duration penalty as decimals, enums for duration and vehicle category,
 * and a maintenance flag.
 */
using System;

namespace ENvoice.Entities
{
    /// <summary>
    /// Mobility cost of one booking, filed by year and month.
    /// </summary>
    public class MobilityCostEntity
    {
        public Guid BookingId { get; set; }

        public short CustomerId { get; set; }

        public string BookingCode { get; set; }

        public string ActivityCenter { get; set; }

        public string ActivityCenterComplement { get; set; }

        public string AttachmentCenter { get; set; }

        /// <summary>
        /// Cost and DurationPenalty are separate amounts; this class does not add them together.
        /// </summary>
        public decimal Cost { get; set; }

        public decimal DurationPenalty { get; set; }

        public MobilityCostDuration Duration { get; set; }

        public MobilityCostVehicleCategory Category { get; set; }

        public bool IsMaintenance { get; set; }

        public short Year { get; set; }

        public short Month { get; set; }
    }
}
