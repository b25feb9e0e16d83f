using System;

namespace FenteVel.Entities
{
    /// <summary>
    /// Parking
    /// </summary>
    public class ParkingEntity : BaseEntity
    {
        #region Priopretes

        /// <summary>
        /// Unique identifier
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Parking identifier
        /// </summary>
        public int LocationId { get; set; }

        /// <summary>
        /// Organization unique identifier
        /// </summary>
        public Guid OrganizationId { get; set; }

        /// <summary>
        /// Organization linked to the entity
        /// </summary>
        public OrganizationEntity Organization { get; set; }

        /// <summary>
        /// Marks a parking managed outside this system.
        /// </summary>
        public bool IsExternal { get; set; }

        /// <summary>
        /// Order Code
        /// </summary>
        public string OrderCodeEbis { get; set; }

        /// <summary>
        /// Attachement Center
        /// </summary>
        public string AttachmentCenterEbis { get; set; }
        #endregion
    }
}
