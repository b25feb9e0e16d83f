/*
 * Precomputed booking start counts for a location per period, System.DayOfWeek and hour.
 */
namespace Apollon.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    public class WeekPlannerPrecomputedDataEntity : BaseEntity
    {
        public int LORMEVEXLocationId { get; set; }

        public int Period { get; set; }

        public DayOfWeek DayOfWeek { get; set; }

        public int Hour { get; set; }

        public long BookingStartCount { get; set; }
    }
}
