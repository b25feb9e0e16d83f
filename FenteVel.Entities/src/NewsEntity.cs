/*
 * Defines a news item of a given type for a site, optionally linked to one organization.
 */
using System;

namespace FenteVel.Entities
{
    public class NewsEntity : BaseEntity
    {
        public Guid Id { get; set; }

        public Guid SiteId { get; set; }

        public SiteEntity Site { get; set; }

        public Guid? OrganizationId { get; set; }

        public OrganizationEntity Organization { get; set; }

        public NewsType NewsType { get; set; }
    }
}
