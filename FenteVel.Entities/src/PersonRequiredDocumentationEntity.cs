/*
 * Stores one person's file for a document that the person's organization requires, as raw bytes
 * plus an optional file suffix, linking that person to one
 * OrganizationRequiredDocumentationEntity.
 */
using DaldeZo.Library.Enum.FileSuffixes;
using System;

namespace FenteVel.Entities
{
    public class PersonRequiredDocumentationEntity : BaseEntity
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Content
        /// </summary>
        public byte[] DocumentationContent { get; set; }

        /// <summary>
        /// Content extension
        /// </summary>
        public DocumentationSuffixes? DocumentationContentExtension { get; set; }

        /// <summary>
        /// Points to the requirement that this file fulfils.
        /// </summary>
        public Guid OrganizationRequiredDocumentationId { get; set; }

        public OrganizationRequiredDocumentationEntity OrganizationRequiredDocumentation { get; set; }

        public Guid PersonId { get; set; }

        public PersonEntity Person { get; set; }
    }
}
