using System;

namespace FenteVel.Entities
{
    /// <summary>
    /// Person organization
    /// </summary>
    public class PersonOrganizationEntity : BaseEntity
    {
        /// <summary>
        /// Person unique identifier
        /// </summary>
        public Guid PersonId { get; set; }

        /// <summary>
        /// Person linked to the entity
        /// </summary>
        public PersonEntity Person { get; set; }

        /// <summary>
        /// Organization unique identifier
        /// </summary>
        public Guid OrganizationId { get; set; }

        /// <summary>
        /// Organization linked to the entity
        /// </summary>
        public OrganizationEntity Organization { get; set; }
    }
}
