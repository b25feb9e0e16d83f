/*
 * Names one document that an organization requires; PersonRequiredDocumentationEntity refers to it
 * for each person's submitted file.
 */
using System;

namespace FenteVel.Entities
{
    public class OrganizationRequiredDocumentationEntity : BaseEntity
    {
        public Guid Id { get; set; }

        public Guid OrganizationId { get; set; }

        public OrganizationEntity Organization { get; set; }

        public string Name { get; set; }
    }
}
