/*
 * Stores one sender string for a site, with the site key required.
 */
using System;

namespace FenteVel.Entities
{
    public class CommunicationParameterEntity : BaseEntity
    {
        public Guid Id { get; set; }
        public string Sender { get; set; }
        public Guid SiteId { get; set; }
        public SiteEntity Site { get; set; }
    }
}
