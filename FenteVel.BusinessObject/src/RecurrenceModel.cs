/*
 * Holds a reusable recurrence template: a name, description, start time, duration in whole units
 * and a recurrence rule string. It can be built empty or copied from a RecurrenceModelEntity, and
 * it is turned back into an entity with CreateEntity. The data-annotation attributes carry the
 * validation rules, with messages drawn from RecurrenceModelResource. Every persisted property
 * writes through Set, from the Notify library.
 */
using FenteVel.BusinessObject.Resources.Recurrences;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    public class RecurrenceModel : BaseBusinessObject<RecurrenceModelEntity>
    {
        #region Constructors

        public RecurrenceModel()
        {
            ValidationService = new RecurrenceModelValidation();
        }

        public RecurrenceModel(RecurrenceModelEntity entity) : base(entity)
        {
            ValidationService = new RecurrenceModelValidation();
            Id = entity.Id;
            Name = entity.Name;
            Description = entity.Description;
            StartTime = entity.StartTime;
            Duration = entity.Duration;
            RecurrenceRule = entity.RecurrenceRule;
        }

         #endregion

        #region Properties

        public Guid Id { get; set; }

        private string name;
        [Display(Name = nameof(RecurrenceModelResource.Name_Display), ResourceType = typeof(RecurrenceModelResource))]
        [Required(ErrorMessageResourceType = typeof(RecurrenceModelResource), ErrorMessageResourceName = nameof(RecurrenceModelResource.Name_Required))]
        [StringLength(50, ErrorMessageResourceType = typeof(RecurrenceModelResource), ErrorMessageResourceName = nameof(RecurrenceModelResource.Name_Length))]
        public string Name { get => name; set => this.Set(ref name, value); }

        private string description;
        [Display(Name = nameof(RecurrenceModelResource.Description_Display), ResourceType = typeof(RecurrenceModelResource))]
        [StringLength(250, ErrorMessageResourceType = typeof(RecurrenceModelResource), ErrorMessageResourceName = nameof(RecurrenceModelResource.Description_Length))]
        public string Description { get => description; set => this.Set(ref description, value); }

        private DateTime startTime;
        /// <summary>
        /// Required can never fail on a non-nullable DateTime or int, because neither can be null.
        /// A default StartTime, or a Duration of 0, still passes these attributes.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RecurrenceModelResource), ErrorMessageResourceName = nameof(RecurrenceModelResource.StartTime_Required))]
        public DateTime StartTime { get => startTime; set => this.Set(ref startTime, value); }

        private int duration;
        [Required(ErrorMessageResourceType = typeof(RecurrenceModelResource), ErrorMessageResourceName = nameof(RecurrenceModelResource.Duration_Required))]
        public int Duration { get => duration; set => this.Set(ref duration, value); }

        private string recurrenceRule;
        public string RecurrenceRule { get => recurrenceRule; set => this.Set(ref recurrenceRule, value); }

        /// <summary>
        /// ActiveNumber is set neither by the entity constructor nor by CreateEntity, so it is lost
        /// on a round trip through the entity and must be filled by the caller.
        /// </summary>
        [Display(Name = nameof(RecurrenceModelResource.ActiveNumber_Display), ResourceType = typeof(RecurrenceModelResource))]
        public int ActiveNumber { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Copies the six persisted fields into a new entity. ActiveNumber is left out.
        /// </summary>
        public override RecurrenceModelEntity CreateEntity()
        {
            return new RecurrenceModelEntity
            {
                Id = Id,
                Name = Name,
                Description = Description,
                StartTime = StartTime,
                Duration = Duration,
                RecurrenceRule = RecurrenceRule,
            };
        }
        #endregion
    }
}
