/*
 * Holds one uploaded document of an organization: its raw bytes, its file type, its display name
 * and the owning organization's id. The entity constructor copies those values through the
 * notifying setters, and CreateEntity packs the current values into a new entity for storage.
 * Validation is attached in both constructors. The attributes on each property supply localized
 * display names and error messages from OrganizationResource.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Resources.Sites;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.Notify;

namespace FenteVel.BusinessObject
{
    public class OrganizationDocumentation : BaseBusinessObject<OrganizationDocumentationEntity>
    {
        #region variables
        /// <summary>
        /// Backing fields for the three notifying properties; only their setters write them.
        /// </summary>
        private byte[] content;
        private OrganizationFileType fileType;
        private string name;
        #endregion
        
        #region Constructors
        public OrganizationDocumentation() { ValidationService = new OrganizationDocumentationValidation(); }

        public OrganizationDocumentation(OrganizationDocumentationEntity entity) : base(entity)
        {
            ValidationService = new OrganizationDocumentationValidation();
            
            Id = entity.Id;

            Content = entity.Content;
            FileType = entity.FileType;
            Name = entity.Name;

            // OrganizationId is read here and written back by CreateEntity.
            OrganizationId = entity.OrganizationId;
        }
        #endregion

        #region Properties
        public Guid Id { get; set; }

        public Guid OrganizationId { get; set; }

        /// <summary>
        /// Required on a byte array only checks for null, so an empty array with no bytes still
        /// passes attribute validation.
        /// </summary>
        [Display(Name = "DocumentationContent_Display", ResourceType = typeof(OrganizationResource))]
        [Required(ErrorMessageResourceName = "DocumentationContent_Required", ErrorMessageResourceType = typeof(OrganizationResource))]
        // This documentation uploaded
        // The content is an array of binary data containing the documentation
        public byte[] Content
        {
            get => content;
            set => NotifyObjectExpression.Set(this, ref content, value, nameof(Content));
        }

        /// <summary>
        /// FileType is a non-nullable enum, so Required can never fail here; an unset value is
        /// simply the enum's zero value.
        /// </summary>
        [Display(Name = "DocumentationFileType_Display", ResourceType = typeof(OrganizationResource))]
        [Required(ErrorMessageResourceName = "DocumentationFilteType_Required", ErrorMessageResourceType = typeof(OrganizationResource))]
        // This type of this form
        public OrganizationFileType FileType
        {
            get => fileType;
            set => NotifyObjectExpression.Set(this, ref fileType, value, nameof(FileType));
        }

        /// <summary>
        /// Required rejects null, empty and whitespace-only names, and StringLength caps them at
        /// 200 characters.
        /// </summary>
        [Display(Name = "DocumentationName_Display", ResourceType = typeof(OrganizationResource))]
        [Required(ErrorMessageResourceName = "DocumentationName_Required", ErrorMessageResourceType = typeof(OrganizationResource))]
        [StringLength(200, ErrorMessageResourceName = "DocumentationName_Length", ErrorMessageResourceType = typeof(OrganizationResource))]
        // The name the document uploaded
        public string Name
        {
            get => name;
            set => NotifyObjectExpression.Set(this, ref name, value, nameof(Name));
        }
        #endregion

        #region methods
        /// <summary>
        /// The record carries the same Content array reference, not a copy, and the OrganizationId.
        /// </summary>
        public override OrganizationDocumentationEntity CreateEntity()
        {
            return new OrganizationDocumentationEntity
            {
                Id = Id,
                FileType = FileType,
                Content = Content,
                Name = Name,
                OrganizationId = OrganizationId
            };
        }
        #endregion
    }
}
