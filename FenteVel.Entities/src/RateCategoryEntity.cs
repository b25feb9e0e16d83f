using System;
using Wheeler.Entities;

namespace FenteVel.Entities
{
    /// <summary>
    /// Rate category
    /// </summary>
    public class RateCategoryEntity : BaseEntity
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
        /// Type
        /// </summary>
        public VehicleModelType VehicleModelType { get; set; }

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
