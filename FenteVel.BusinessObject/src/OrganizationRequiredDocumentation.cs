/*
 * Describes one document that an organization requires, kept as a name plus the owning
 * organization's id. The entity constructor copies Id, Name and OrganizationId, the Name setter
 * raises change notification, and CreateEntity turns the current values back into a new entity.
 * Validation is attached in both constructors.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Resources.Sites;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.Notify;

namespace FenteVel.BusinessObject
{
    public class OrganizationRequiredDocumentation : BaseBusinessObject<OrganizationRequiredDocumentationEntity>
    {
        #region variables
        private string name;
        #endregion

        #region Constructors
        public OrganizationRequiredDocumentation() { ValidationService = new OrganizationRequiredDocumentationValidation(); }

        public OrganizationRequiredDocumentation(OrganizationRequiredDocumentationEntity entity)
            : base(entity)
        {
            ValidationService = new OrganizationRequiredDocumentationValidation();

            Id = entity.Id;
            Name = entity.Name;

            // OrganizationId is read here and written back by CreateEntity.
            OrganizationId = entity.OrganizationId;
        }
        #endregion
        
        #region Properties
        public Guid Id { get; set; }

        public Guid OrganizationId { get; set; }

        /// <summary>
        /// Name must be non-blank and at most 200 characters, and the pattern forbids domain-like
        /// text anywhere in it. 'ID card' is accepted, but 'ID card from portal.gov' fails, because
        /// 'portal.gov' is two or more allowed characters, a dot and three lowercase letters. Each
        /// position is tested with a negative lookahead before one character is consumed, so the
        /// match succeeds only if no such run starts anywhere.
        /// </summary>
        [Display(Name = "RequiredDocumentation_Display", ResourceType = typeof(OrganizationResource))]
        [Required(ErrorMessageResourceName = "RequiredDocumentation_Required", ErrorMessageResourceType = typeof(OrganizationResource))]
        [StringLength(200, ErrorMessageResourceName = "RequiredDocumentation_Length", ErrorMessageResourceType = typeof(OrganizationResource))]
        [RegularExpression(@"^((?!(http(s)?:\/\/.)?(www\.)?[-a-zA-Z0-9@:%._\+~#=]{2,256}\.[a-z]{2,6}\b([-a-zA-Z0-9@:%_\+.~#?&\/\/=]*)).)*$", ErrorMessageResourceName = "RequiredDocumentation_Format", ErrorMessageResourceType = typeof(OrganizationResource))]
        // Name of the documentation
        // The user/subscriber must bring this document
        public string Name
        {
            get => name;
            set => NotifyObjectExpression.Set(this, ref name, value, nameof(Name));
        }
        #endregion
        #region methods
        /// <summary>
        /// Id, Name and OrganizationId are copied.
        /// </summary>
        public override OrganizationRequiredDocumentationEntity CreateEntity()
        {
            return new OrganizationRequiredDocumentationEntity
            {
                Id = Id,
                Name = Name,
                OrganizationId = OrganizationId
            };
        }
        #endregion
    }
}
