/*
 * Wraps an organization's activity-center record as an editable business object. The entity
 * constructor copies Id, ActivityCenter and OrganizationId into properties, data annotations
 * restrict the text, and CreateEntity builds a fresh entity from the current values. Both
 * constructors install an OrganizationActivityCenterValidation, so the validator is set whichever
 * way the object is made. Only ActivityCenter goes through the notifying setter; Id and
 * OrganizationId are plain properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Resources.Sites;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.Notify;

namespace FenteVel.BusinessObject
{
    public class OrganizationActivityCenter : BaseBusinessObject<OrganizationActivityCenterEntity>
    {
        #region variables
        /// <summary>
        /// Backing store for ActivityCenter, written only through the notifying setter.
        /// </summary>
        private string activityCenter;
        #endregion

        #region Constructors
        public OrganizationActivityCenter() { ValidationService = new OrganizationActivityCenterValidation(); }

        public OrganizationActivityCenter(OrganizationActivityCenterEntity entity)
            : base(entity)
        {
            ValidationService = new OrganizationActivityCenterValidation();

            Id = entity.Id;
            ActivityCenter = entity.ActivityCenter;

            // OrganizationId is read from the entity and written back by CreateEntity.
            OrganizationId = entity.OrganizationId;
        }
        #endregion

        #region Properties
        public Guid Id { get; set; }

        public Guid OrganizationId { get; set; }

        [Required(ErrorMessageResourceName = "ActivityCenter_Required", ErrorMessageResourceType = typeof(OrganizationResource))]
        [StringLength(100, ErrorMessageResourceName = "ActivityCenter_Length", ErrorMessageResourceType = typeof(OrganizationResource))]
        [RegularExpression(@"^((?!(http(s)?:\/\/.)?(www\.)?[-a-zA-Z0-9@:%._\+~#=]{2,256}\.[a-z]{2,6}\b([-a-zA-Z0-9@:%_\+.~#?&\/\/=]*)).)*$", ErrorMessageResourceName = "ActivityCenter_Format", ErrorMessageResourceType = typeof(OrganizationResource))]
        // Not allowed to fill in an email address or link
        public string ActivityCenter
        {
            get => activityCenter;
            set => NotifyObjectExpression.Set(this, ref activityCenter, value, nameof(ActivityCenter));
        }
        #endregion

        #region methods
        /// <summary>
        /// Builds a new record from Id, ActivityCenter and OrganizationId.
        /// </summary>
        public override OrganizationActivityCenterEntity CreateEntity()
        {
            return new OrganizationActivityCenterEntity
            {
                Id = Id,
                ActivityCenter = ActivityCenter,
                OrganizationId = OrganizationId,
            };
        }
        #endregion
    }
}
