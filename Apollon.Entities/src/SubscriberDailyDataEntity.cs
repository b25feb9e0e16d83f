/*
 * Daily statistics for one subscriber and customer: booking counts by outcome, the maintenance
 * count, distance and duration totals and averages, lateness and earliness, and global estimated
 * figures. Counts are integers, while averages and hour figures are decimals.
 */
namespace Apollon.Entities
{
    using System;

    public class SubscriberDailyDataEntity : BaseEntity
    {
        public Guid SubscriberId { get; set; }
        public DateTime Date { get; set; }
        public int PanthonCustomerId { get; set; }
        public int TotalBookings { get; set; }
        public int EffectiveBookings { get; set; }
        public int ConnectedEffectiveBookings { get; set; }
        public int CancelledBookings { get; set; }
        public int TotalMaintenances { get; set; }
        public int NoShowBookings { get; set; }
        public int NoKmBookings { get; set; }
        public int AtypicalBookings { get; set; }
        /// <summary>
        /// Kilometre totals are integers but their averages are decimals, so an average keeps a
        /// fraction that the total cannot hold.
        /// </summary>
        public int TotalEffectiveKm { get; set; }
        public int TotalEstimatedKm { get; set; }
        /// <summary>
        /// Averages are stored beside their totals rather than derived when read, so a writer must
        /// update both for them to agree.
        /// </summary>
        public decimal AverageEffectiveKm { get; set; }
        public decimal AverageEstimatedKm { get; set; }
        public decimal TotalEffectiveHoursBookings { get; set; }
        public decimal TotalEstimatedHoursBookings { get; set; }
        public decimal AverageEffectiveHoursBookings { get; set; }
        public decimal AverageEstimatedHoursBookings { get; set; }
        public decimal TotalHoursStartLateness { get; set; }
        public decimal AverageHoursStartLateness { get; set; }
        public decimal TotalHoursLateness { get; set; }
        public decimal TotalHoursEarliness { get; set; }
        public decimal AverageHoursEarliness { get; set; }
        public decimal AverageHoursLateness { get; set; }
        /// <summary>
        /// Global estimates are decimals, including the kilometre figure, unlike the integer
        /// per-subscriber kilometre totals.
        /// </summary>
        public decimal GlobalTotalEstimatedKm { get; set; }
        public decimal GlobalAverageEstimatedKm { get; set; }
        public decimal GlobalTotalEstimatedHoursBookings { get; set; }
        public decimal GlobalAverageEstimatedHoursBookings { get; set; }
    }
}
