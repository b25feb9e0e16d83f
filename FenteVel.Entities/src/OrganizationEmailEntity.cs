/*
 * Attaches one email suffix to an organization through OrganizationId, with its own Id.
 */
using System;

namespace FenteVel.Entities
{
    public class OrganizationEmailEntity : BaseEntity
    {
        public Guid Id { get; set; }

        public Guid OrganizationId { get; set; }

        public OrganizationEntity Organization { get; set; }

        public string EmailSuffix { get; set; }
    }
}
