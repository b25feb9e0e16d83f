/*
 * Exclusion entry with free-text Content. Nullable keys optionally scope it to an organization and
 * to a site.
 */
using System;

namespace FenteVel.Entities
{
    public class SsoExclusionEntity : BaseEntity
    {
        public Guid Id { get; set; }

        public Guid? OrganizationId { get; set; }
        public OrganizationEntity Organization { get; set; }

        public Guid? SiteId { get; set; }
        public SiteEntity Site { get; set; }

        public string Content { get; set; }
    }
}
