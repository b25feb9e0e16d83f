/*
 * Wraps a person's uploaded document for one organization-required documentation entry: the file
 * bytes, their extension and the linking ids. The parameterless constructor attaches
 * PersonRequiredDocumentationValidation, and the content carries a MaxFileSize limit. CreateEntity
 * builds the entity back, and when a file name is present it replaces the extension with one
 * derived from the name's last dot-separated part.
 */
using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.Enum.FileSuffixes;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace FenteVel.BusinessObject
{
    public class PersonRequiredDocumentation : BaseBusinessObject<PersonRequiredDocumentationEntity>
    {
        /// <summary>
        /// 5 * 1024 * 1024 = 5,242,880 bytes. It is used as the MaxFileSize limit on
        /// DocumentationContent.
        /// </summary>
        public const int DocumentationContentMaxFileSize = 5 * 1024 * 1024;
        private byte[] documentationContent;

        public PersonRequiredDocumentation()
        {
            // Only this constructor assigns a validation service; the entity constructor does not
            // set one here.
            ValidationService = new PersonRequiredDocumentationValidation();
        }

        /// <summary>
        /// Copies ids, content and extension from the entity. DocumentationName is not set here.
        /// </summary>
        public PersonRequiredDocumentation(PersonRequiredDocumentationEntity entity) : base(entity)
        {
            Id = entity.Id;
            OrganizationRequiredDocumentationId = entity.OrganizationRequiredDocumentationId;
            PersonId = entity.PersonId;
            DocumentationContent = entity.DocumentationContent;
            DocumentationContentExtension = entity.DocumentationContentExtension;
        }

        public Guid Id { get; set; }
        public string DocumentationName { get; set; }
        public Guid OrganizationRequiredDocumentationId { get; set; }
        public Guid PersonId { get; set; }

        [Display(Name = "DocumentationContent_Display", ResourceType = typeof(PersonRequiredDocumentationResource))]
        [MaxFileSize(DocumentationContentMaxFileSize)]
        public byte[] DocumentationContent
        {
            get => documentationContent;
            // Writes go through this.Set on the backing field rather than a plain assignment.
            set => this.Set(ref documentationContent, value);
        }

        public DocumentationSuffixes? DocumentationContentExtension { get; set; }

        /// <summary>
        /// Copies Id, content, extension and required-documentation id into a new entity.
        /// </summary>
        public override PersonRequiredDocumentationEntity CreateEntity()
        {
            var entity = new PersonRequiredDocumentationEntity
            {
                Id = Id,
                DocumentationContent = DocumentationContent,
                DocumentationContentExtension = DocumentationContentExtension,
                OrganizationRequiredDocumentationId = OrganizationRequiredDocumentationId
            };
            if (!string.IsNullOrEmpty(DocumentationName))
            {
                // A failed parse is ignored and leaves suffix at the enum default, which is still
                // stored; without a name, the current extension is kept.
                Enum.TryParse(DocumentationName.Split('.').Last(), true, out DocumentationSuffixes suffix);
                entity.DocumentationContentExtension = suffix;
            }

            return entity;
        }
    }
}
