/*
 * Holds a single SSO exclusion entry tied to an organization, a site, or both. Its Content is
 * checked as an email suffix: required and at most 200 characters. It is built empty or from an
 * SsoExclusionEntity and converted back with CreateEntity, and each constructor sets up an
 * SsoExclusionValidation.
 */
using FenteVel.BusinessObject.Resources.Sites;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    public class SsoExclusion : BaseBusinessObject<SsoExclusionEntity>
    {
        #region Constructors
        
        public SsoExclusion()
        {
            ValidationService = new SsoExclusionValidation();
        }

        public SsoExclusion(SsoExclusionEntity entity) : base(entity)
        {
            ValidationService = new SsoExclusionValidation();
            Id = entity.Id;
            Content = entity.Content;
            OrganizationId = entity.OrganizationId;
            SiteId = entity.SiteId;
        }

        #endregion

        #region Properties

        public Guid Id { get; set; }

        /// <summary>
        /// Both scopes are nullable, and the shown code enforces no rule on which of them must be
        /// set.
        /// </summary>
        public Guid? OrganizationId { get; set; }

        public Guid? SiteId { get; set; }

        private string content;
        [Display(Name = nameof(OrganizationResource.EmailSuffix_Display), ResourceType = typeof(OrganizationResource))]
        [Required(ErrorMessageResourceType = typeof(OrganizationResource), ErrorMessageResourceName = nameof(OrganizationResource.EmailSuffix_Required))]
        [StringLength(200, ErrorMessageResourceType = typeof(OrganizationResource), ErrorMessageResourceName = nameof(OrganizationResource.EmailSuffix_Length))]
        public string Content
        {
            get => content;
            set => this.Set(ref content, value);
        }

        #endregion
        
        #region Methods

        /// <summary>
        /// Builds the entity from Id, Content, OrganizationId and SiteId.
        /// </summary>
        public override SsoExclusionEntity CreateEntity()
        {
            return new SsoExclusionEntity
            {
                Id = Id,
                Content = Content,
                OrganizationId = OrganizationId,
                SiteId = SiteId
            };
        }

        #endregion
    }
}
