/*
 * Carries per-subscriber booking statistics as plain auto-properties: int counts of bookings and
 * maintenances, int kilometre totals, decimal averages and hour figures, a ReasonMajor string and
 * four decimal global figures. Unlike SubscriberDailyData, it has no date or customer id and no
 * setter logic.
 */
using System;

namespace Apollon.BusinessObject
{
    public class SubscriberStatistics
    {
        public SubscriberStatistics()
        { }

        public Guid SubscriberId { get; set; }

        public int TotalBookings { get; set; }

        public int EffectiveBookings { get; set; }

        public int ConnectedEffectiveBookings { get; set; }

        public int CancelledBookings { get; set; }

        public int TotalMaintenances { get; set; }

        public int NoShowBookings { get; set; }

        public int NoKmBookings { get; set; }

        public int AtypicalBookings { get; set; }

        /// <summary>
        /// Int total beside a decimal average, so an average such as 40.5 keeps a fraction the
        /// totals cannot.
        /// </summary>
        public int TotalEffectiveKm { get; set; }

        public int TotalEstimatedKm { get; set; }

        public decimal AverageEffectiveKm { get; set; }

        public decimal AverageEstimatedKm { get; set; }

        public decimal TotalEffectiveHoursBookings { get; set; }

        public decimal TotalEstimatedHoursBookings { get; set; }

        public decimal AverageEffectiveHoursBookings { get; set; }

        public decimal AverageEstimatedHoursBookings { get; set; }

        public decimal TotalHoursStartLateness { get; set; }

        public decimal AverageHoursStartLateness { get; set; }

        public decimal TotalHoursLateness { get; set; }

        public decimal AverageHoursLateness { get; set; }

        public decimal TotalHoursEarliness { get; set; }

        public decimal AverageHoursEarliness { get; set; }

        /// <summary>
        /// The only text member; every other member is a number or the subscriber Guid.
        /// </summary>
        public string ReasonMajor { get; set; }

        public decimal GlobalTotalEstimatedKm { get; set; }

        public decimal GlobalAverageEstimatedKm { get; set; }

        public decimal GlobalTotalEstimatedHoursBookings { get; set; }

        public decimal GlobalAverageEstimatedHoursBookings { get; set; }
    }
}
