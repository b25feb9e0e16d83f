/*
 * Holds one e-mail domain of an organisation and converts it to and from its stored record. The
 * data-annotation attributes and a separate validation service check the suffix. The entity
 * constructor copies Id, EmailSuffix and OrganizationId in, and CreateEntity writes the same three
 * back out.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Resources.Sites;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.Notify;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Allowed e-mail domain of an organisation.
    /// </summary>
    public class OrganizationEmail : BaseBusinessObject<OrganizationEmailEntity>
    {
        #region variables
        private string emailSuffix;
        #endregion

        #region Constructors
        public OrganizationEmail() { ValidationService = new OrganizationEmailValidation(); }

        public OrganizationEmail(OrganizationEmailEntity entity)
            : base(entity)
        {
            ValidationService = new OrganizationEmailValidation();
            // Values pass through the notifying setter, so loading raises change notifications.
            Id = entity.Id;
            EmailSuffix = entity.EmailSuffix;

            // OrganizationId is read here and written back by CreateEntity.
            OrganizationId = entity.OrganizationId;
        }
        #endregion

        #region Properties
        public Guid Id { get; set; }

        public Guid OrganizationId { get; set; }

        [Display(Name = "EmailSuffix_Display", ResourceType = typeof(OrganizationResource))]
        [Required(ErrorMessageResourceName = "EmailSuffix_Required", ErrorMessageResourceType = typeof(OrganizationResource))]
        [StringLength(200, ErrorMessageResourceName = "EmailSuffix_Length", ErrorMessageResourceType = typeof(OrganizationResource))]
        [RegularExpression(@"(?i)@?(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?", ErrorMessageResourceName = "EmailSuffix_Format", ErrorMessageResourceType = typeof(OrganizationResource))]
        // Suffix of the email address
        public string EmailSuffix
        {
            get => emailSuffix;
            // The bool that Set returns is ignored, since no other field is kept in step with the
            // suffix.
            set => NotifyObjectExpression.Set(this, ref emailSuffix, value, nameof(EmailSuffix));
        }
        #endregion

        #region methods
        /// <summary>
        /// Id, EmailSuffix and OrganizationId are copied to the record.
        /// </summary>
        public override OrganizationEmailEntity CreateEntity()
        {
            return new OrganizationEmailEntity
            {
                Id = Id,
                EmailSuffix = EmailSuffix,
                OrganizationId = OrganizationId
            };
        }
        #endregion
    }
}
