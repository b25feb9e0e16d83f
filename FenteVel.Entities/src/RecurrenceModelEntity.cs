using System;

namespace FenteVel.Entities
{
    /// <summary>
    /// Recurrence model
    /// </summary>
    public class RecurrenceModelEntity : BaseEntity
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Start of time
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// Duration of use in days
        /// </summary>
        public int Duration { get; set; }

        /// <summary>
        /// Rule of recurrence
        /// </summary>
        public string RecurrenceRule { get; set; }

        /// <summary>
        /// Site unique identifier
        /// </summary>
        public Guid SiteId { get; set; }

        /// <summary>
        /// Site linked to the entity
        /// </summary>
        public SiteEntity Site { get; set; }
    }
}
