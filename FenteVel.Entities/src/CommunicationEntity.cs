/*
 * Defines one communication by its type and sending type, with an activation flag, a description
 * and an optional site.
 */
using System;

namespace FenteVel.Entities
{
    public class CommunicationEntity : BaseEntity
    {
        public Guid Id { get; set; }
        public CommunicationType CommunicationType { get; set; }
        public bool IsActivated { get; set; }
        public SendingType SendingType { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// A null SiteId leaves the communication tied to no site.
        /// </summary>
        public Guid? SiteId { get; set; }
        public SiteEntity Site { get; set; }
    }
}
