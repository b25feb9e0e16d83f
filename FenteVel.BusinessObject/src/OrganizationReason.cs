/*
 * Wraps a reason record belonging to an organization as a business object, with change
 * notification on the Reason text. The entity constructor copies Id, Reason and OrganizationId,
 * and CreateEntity builds a new entity from the current values. Both constructors attach an
 * OrganizationReasonValidation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Resources.Sites;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.Notify;

namespace FenteVel.BusinessObject
{
    public class OrganizationReason : BaseBusinessObject<OrganizationReasonEntity>
    {
        #region variables
        private string reason;
        #endregion

        #region Constructors
        public OrganizationReason() { ValidationService = new OrganizationReasonValidation(); }

        public OrganizationReason(OrganizationReasonEntity entity)
            : base(entity)
        {
            ValidationService = new OrganizationReasonValidation();

            Id = entity.Id;
            Reason = entity.Reason;

            // OrganizationId is read here and written back by CreateEntity.
            OrganizationId = entity.OrganizationId;
        }
        #endregion

        #region Properties
        public Guid Id { get; set; }

        public Guid OrganizationId { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only text, and StringLength allows at most
        /// 100 characters. The pattern is checked at every character: none may begin a run of two
        /// or more letters, digits or @:%._+~#= followed by a dot and two to six lowercase letters.
        /// So 'Move to site.org' is refused while 'Moved abroad' passes. A line break also fails
        /// it, since '.' does not match a newline.
        /// </summary>
        [Display(Name = "Reason_Display", ResourceType = typeof(OrganizationResource))]
        [Required(ErrorMessageResourceName = "Reason_Required", ErrorMessageResourceType = typeof(OrganizationResource))]
        [StringLength(100, ErrorMessageResourceName = "Reason_Length", ErrorMessageResourceType = typeof(OrganizationResource))]
        [RegularExpression(@"^((?!(http(s)?:\/\/.)?(www\.)?[-a-zA-Z0-9@:%._\+~#=]{2,256}\.[a-z]{2,6}\b([-a-zA-Z0-9@:%_\+.~#?&\/\/=]*)).)*$", ErrorMessageResourceName = "Reason_Format", ErrorMessageResourceType = typeof(OrganizationResource))]
        // Not allowed to fill in an email address or link
        public string Reason
        {
            get => reason;
            set => NotifyObjectExpression.Set(this, ref reason, value, nameof(Reason));
        }
        #endregion

        #region methods
        /// <summary>
        /// Id, Reason and OrganizationId are copied.
        /// </summary>
        public override OrganizationReasonEntity CreateEntity()
        {
            return new OrganizationReasonEntity
            {
                Id = Id,
                Reason = Reason,
                OrganizationId = OrganizationId,
            };
        }
        #endregion
    }
}
