/*
 * Stores one free-text reason that belongs to an organization through OrganizationId.
 */
using System;

namespace FenteVel.Entities
{
    public class OrganizationReasonEntity : BaseEntity
    {
        public Guid Id { get; set; }

        public Guid OrganizationId { get; set; }

        public OrganizationEntity Organization { get; set; }

        public string Reason { get; set; }
    }
}
