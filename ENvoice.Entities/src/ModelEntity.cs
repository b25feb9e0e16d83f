/*
 * Plain data row describing a pricing model: its type and description, an optional validity
 * period, optional duration and start or end time bounds with tolerances, seven weekday flags and
 * an optional rank.
 */
using System;

namespace ENvoice.Entities
{
    /// <summary>
    /// Pricing model; a null duration or time leaves that bound open.
    /// </summary>
    public class ModelEntity
    {
        public int Id { get; set; }

        public ModelTypeEnum ModelType { get; set; }

        public string Description { get; set; }

        public DateTime? ValidityStartDate { get; set; }

        public DateTime? ValidityEndDate { get; set; }

        public int? MinDuration { get; set; }

        public int? MaxDuration { get; set; }

        /// <summary>
        /// Times and tolerances are plain ints, and this class does not fix their unit.
        /// </summary>
        public int? StartTime { get; set; }

        public int? StartTimeTolerance { get; set; }

        public int? EndTime { get; set; }

        public int? EndTimeTolerance { get; set; }

        /// <summary>
        /// One flag for each day; with all seven false, no day is selected.
        /// </summary>
        public bool Monday { get; set; }

        public bool Tuesday { get; set; }

        public bool Wednesday { get; set; }

        public bool Thursday { get; set; }

        public bool Friday { get; set; }

        public bool Saturday { get; set; }

        public bool Sunday { get; set; }

        public int? Rank { get; set; }
    }
}
