/*
 * Keeps a named set of detection conditions for an organization, together with one integer
 * duration, four DateTime thresholds and three on/off switches, and converts it to and from
 * AtypicalDetectionEntity. The entity constructor copies each value through the property setters
 * and parses the comma-separated Conditions string into a list. CreateEntity goes the other way:
 * it reads the backing fields and joins the list back into a string. Both constructors assign an
 * AtypicalDetectionValidation instance as ValidationService. A round trip keeps the order of the
 * conditions, and an empty or null list is written as an empty string.
 */
using FenteVel.BusinessObject.Resources.AtypicalDetection;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.Notify;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Per-organization rule set that flags atypical bookings.
    /// </summary>
    public class AtypicalDetection : BaseBusinessObject<AtypicalDetectionEntity>
    {
        /// <summary>
        /// Backing fields for the properties below. CreateEntity reads these fields directly,
        /// except for Id and ManagerValidationEnabled, which it reads through their properties;
        /// both give the same value.
        /// </summary>
        private string name;
        private string description;
        private bool active;
        private Guid? organizationId;
        private bool enableAdminitratorEmails;
        private bool enableManagerContractEmails;
        private List<AtypicalDetectionConditions> conditions;
        private int longerDurationTime;
        private DateTime startTime;
        private DateTime endTime;
        private DateTime fridayWeekendTime;
        private DateTime mondayWeekendTime;
        private bool managerValidationEnabled;

        /// <summary>
        /// This constructor leaves conditions null. CreateEntity treats that the same as an empty
        /// list, so the entity gets an empty Conditions string.
        /// </summary>
        public AtypicalDetection()
        {
            ValidationService = new AtypicalDetectionValidation();
        }


        /// <summary>
        /// Values are assigned through the property setters, not the fields, so every assignment
        /// goes through the base class Set call.
        /// </summary>
        public AtypicalDetection(AtypicalDetectionEntity entity) : base(entity)
        {
            ValidationService = new AtypicalDetectionValidation();

            Id = entity.Id;
            Name = entity.Name;
            Description = entity.Description;
            OrganizationId = entity.OrganizationId;
            EnableAdministrorEmails = entity.EnableAdministrorEmails;
            EnableManagerContractEmails = entity.EnableManagerContractEmails;
            ManagerValidationEnabled = entity.ManagerValidationEnabled;
            // Conditions are stored as comma-separated enum integers. An empty or null string
            // gives an empty list rather than a null one.
            if (string.IsNullOrEmpty(entity.Conditions))
            {
                Conditions = new List<AtypicalDetectionConditions>();
            }
            else
            {
                // For example, "0,3" becomes the conditions with values 0 and 3. A non-numeric
                // item makes int.Parse throw, and an integer with no named member is still
                // accepted.
                Conditions = entity.Conditions.Split(',').ToList().Select(x => (AtypicalDetectionConditions)int.Parse(x)).Cast<AtypicalDetectionConditions>().ToList();
            }

           
            // The time values are copied unchanged. Nothing here checks that StartTime comes
            // before EndTime or that LongerDurationTime is positive.
            LongerDurationTime = entity.LongerDurationTime;
            StartTime = entity.StartTime;
            EndTime = entity.EndTime;
            FridayWeekendTime = entity.FridayWeekendTime;
            MondayWeekendTime = entity.MondayWeekendTime;
            Active = entity.Active;
        }

        /// <summary>
        /// Id has no backing field and no Set call, unlike the other properties, so assigning it
        /// does not go through Set.
        /// </summary>
        public Guid Id { get; set; }

        [Display(Name = nameof(AtypicalDetectionResource.Name_Display), ResourceType = typeof(AtypicalDetectionResource))]
        [Required(ErrorMessageResourceName = nameof(AtypicalDetectionResource.Name_Required), ErrorMessageResourceType = typeof(AtypicalDetectionResource))]
        [StringLength(50, ErrorMessageResourceName = nameof(AtypicalDetectionResource.Name_Length), ErrorMessageResourceType = typeof(AtypicalDetectionResource))]
        public string Name
        {
            get => name;
            set
            {
                // Set takes the field by ref and stores the value. Its return value is not used by
                // any setter in this class.
                Set(ref name, value);
            }
        }

        [Display(Name = nameof(AtypicalDetectionResource.Description_Display), ResourceType = typeof(AtypicalDetectionResource))]
        [StringLength(250, ErrorMessageResourceName = nameof(AtypicalDetectionResource.Description_Length), ErrorMessageResourceType = typeof(AtypicalDetectionResource))]
        public string Description
        {
            get => description;
            set
            {
                Set(ref description, value);
            }
        }

        [Display(Name = nameof(AtypicalDetectionResource.Active_Display), ResourceType = typeof(AtypicalDetectionResource))]
        public bool Active
        {
            get => active;
            set
            {
                Set(ref active, value);
            }
        }

        /// <summary>
        /// Because the type is nullable, [Required] fails only when the value is null. Guid.Empty
        /// passes the attribute, but CreateEntity then writes it to the entity as null.
        /// </summary>
        [Display(Name = nameof(AtypicalDetectionResource.OrganizationId_Display), ResourceType = typeof(AtypicalDetectionResource))]
        [Required(ErrorMessageResourceName = nameof(AtypicalDetectionResource.OrganizationId_Required), ErrorMessageResourceType = typeof(AtypicalDetectionResource))]
        public Guid? OrganizationId
        {
            get => organizationId;
            set
            {
                Set(ref organizationId, value);
            }
        }

        /// <summary>
        /// OrganizationName is neither loaded from the entity nor written by CreateEntity, so it
        /// stays null unless a caller sets it.
        /// </summary>
        public string OrganizationName { get; set; }

        [Display(Name = nameof(AtypicalDetectionResource.EnableAdministrorEmails_Display), ResourceType = typeof(AtypicalDetectionResource))]
        public bool EnableAdministrorEmails
        {
            get => enableAdminitratorEmails;
            set
            {
                Set(ref enableAdminitratorEmails, value);
            }
        }

        [Display(Name = nameof(AtypicalDetectionResource.EnableManagerContractEmails_Display), ResourceType = typeof(AtypicalDetectionResource))]
        public bool EnableManagerContractEmails
        {
            get => enableManagerContractEmails;
            set
            {
                Set(ref enableManagerContractEmails, value);
            }
        }

        [Display(Name = nameof(AtypicalDetectionResource.ManagerValidationEnabled_Display), ResourceType = typeof(AtypicalDetectionResource))]
        public bool ManagerValidationEnabled
        {
            get => managerValidationEnabled;
            set
            {
                Set(ref managerValidationEnabled, value);
            }
        }

        [Display(Name = nameof(AtypicalDetectionResource.EnableManagerContractEmails_Display), ResourceType = typeof(AtypicalDetectionResource))]
        public List<AtypicalDetectionConditions> Conditions
        {
            // The getter returns the stored list itself. Items a caller adds or removes later are
            // therefore included by the next CreateEntity call, even though Set never sees that
            // change.
            get => conditions;
            set
            {
                Set(ref conditions, value);
            }
        }


        /// <summary>
        /// [Required] never fails on a non-nullable int or DateTime, because the default value is
        /// not null.
        /// </summary>
        [Required(ErrorMessageResourceName = nameof(AtypicalDetectionResource.LongerDurationTime_Required), ErrorMessageResourceType = typeof(AtypicalDetectionResource))]
        public int LongerDurationTime
        {
            get => longerDurationTime;
            set
            {
                Set(ref longerDurationTime, value);
            }
        }

        [Required(ErrorMessageResourceName = nameof(AtypicalDetectionResource.StartTime_Required), ErrorMessageResourceType = typeof(AtypicalDetectionResource))]
        public DateTime StartTime
        {
            get => startTime;
            set
            {
                Set(ref startTime, value);
            }
        }

        /// <summary>
        /// Like LongerDurationTime, these DateTime properties can never be null, so their
        /// [Required] attributes always pass. A value left at default(DateTime) is accepted.
        /// </summary>
        [Required(ErrorMessageResourceName = nameof(AtypicalDetectionResource.EndTime_Required), ErrorMessageResourceType = typeof(AtypicalDetectionResource))]
        public DateTime EndTime
        {
            get => endTime;
            set
            {
                Set(ref endTime, value);
            }
        }

        [Required(ErrorMessageResourceName = nameof(AtypicalDetectionResource.FridayWeekendTime_Required), ErrorMessageResourceType = typeof(AtypicalDetectionResource))]
        public DateTime FridayWeekendTime
        {
            get => fridayWeekendTime;
            set
            {
                Set(ref fridayWeekendTime, value);
            }
        }

        [Required(ErrorMessageResourceName = nameof(AtypicalDetectionResource.MondayWeekendTime_Required), ErrorMessageResourceType = typeof(AtypicalDetectionResource))]
        public DateTime MondayWeekendTime
        {
            get => mondayWeekendTime;
            set
            {
                Set(ref mondayWeekendTime, value);
            }
        }

        /// <summary>
        /// Builds a new entity on each call and does not change this object. For example, a
        /// conditions list holding the members with values 3 and 0 becomes "3,0", with no spaces,
        /// which the constructor parses back in the same order.
        /// </summary>
        public override AtypicalDetectionEntity CreateEntity()
        {
            // OrganizationId maps both null and Guid.Empty to null. Conditions casts each enum
            // member to int before joining with commas, so any integer stored in the list, named
            // or not, is written as it stands.
            var atypicalEntity = new AtypicalDetectionEntity
            {
                Id = Id,
                Name = this.name,
                Description = this.description,
                Active = this.active,
                OrganizationId = this.organizationId != null && this.organizationId != Guid.Empty ? organizationId : null,
                EnableAdministrorEmails = this.enableAdminitratorEmails,
                EnableManagerContractEmails = this.enableManagerContractEmails,
                ManagerValidationEnabled = ManagerValidationEnabled,
                Conditions = string.Join(",", (this.conditions ?? Enumerable.Empty<AtypicalDetectionConditions>()).Select(s => ((int)s).ToString()).ToArray()),
                LongerDurationTime = longerDurationTime,
                StartTime = startTime,
                EndTime = endTime,
                FridayWeekendTime = fridayWeekendTime,
                MondayWeekendTime = mondayWeekendTime,
            };

            return atypicalEntity;
        }
    }
}
