using System;

namespace FenteVel.Entities
{
    /// <summary>
    /// Maintenance category
    /// </summary>
    public class MaintenanceCategoryEntity : BaseEntity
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
        /// Active
        /// </summary>
        public bool Active { get; set; }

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
