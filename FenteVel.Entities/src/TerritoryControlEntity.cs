/*
 * Named area with a NetTopologySuite polygon as its perimeter. It always belongs to a site and may
 * belong to an organization.
 */
using NetTopologySuite.Geometries;
using System;

namespace FenteVel.Entities
{
    public class TerritoryControlEntity : BaseEntity
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public Polygon Perimeter { get; set; }

        public Guid? OrganizationId { get; set; }
        public OrganizationEntity Organization { get; set; }

        public Guid SiteId { get; set; }
        public SiteEntity Site { get; set; }
    }
}
