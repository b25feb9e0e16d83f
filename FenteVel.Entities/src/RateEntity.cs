using System;

namespace FenteVel.Entities
{
    /// <summary>
    /// Rate
    /// </summary>
    public class RateEntity : BaseEntity
    {
        #region Properties

        /// <summary>
        /// Unique identifier
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Rate type unique identifier
        /// </summary>
        public Guid RateTypeId { get; set; }

        /// <summary>
        /// Rate type linked to the entity
        /// </summary>
        public RateTypeEntity RateType { get; set; }

        /// <summary>
        /// Rate category unique identifier
        /// </summary>
        public Guid RateCategoryId { get; set; }

        /// <summary>
        /// Rate category linked to the entity
        /// </summary>
        public RateCategoryEntity RateCategory { get; set; }

        /// <summary>
        /// Parking unique identifier
        /// </summary>
        public Guid? ParkingId { get; set; }

        /// <summary>
        /// Parking linked to the entity
        /// </summary>
        public ParkingEntity Parking { get; set; }

        /// <summary>
        /// Organization unique identifier
        /// </summary>
        public Guid? OrganizationId { get; set; }

        /// <summary>
        /// Organization linked to the entity
        /// </summary>
        public OrganizationEntity Organization { get; set; }

        /// <summary>
        /// Rate identifier in the invoicing system, an integer rather than a Guid key.
        /// </summary>
        public int EnvoiceRateId { get; set; }
        #endregion
    }
}
