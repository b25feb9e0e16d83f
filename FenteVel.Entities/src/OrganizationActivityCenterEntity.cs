using System;

namespace FenteVel.Entities
{
    /// <summary>
    /// Autorized Activity center in the organization
    /// </summary>
    public class OrganizationActivityCenterEntity : BaseEntity
    {
        #region Priopretie

        /// <summary>
        /// Unique identifier
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Organization unique identifier
        /// </summary>
        public Guid OrganizationId { get; set; }

        /// <summary>
        /// Organization linked to the entity
        /// </summary>
        public OrganizationEntity Organization { get; set; }

        /// <summary>
        /// Activity center
        /// </summary>
        public string ActivityCenter { get; set; }

        #endregion
    }

}
