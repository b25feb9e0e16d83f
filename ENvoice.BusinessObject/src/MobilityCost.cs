/*
 * Wraps a MobilityCostEntity as a business object. The entity constructor copies the entity's
 * thirteen stored values in through the property setters, and each setter goes through the base
 * class's Set rather than writing its field directly. CreateEntity copies the same thirteen values
 * back out into a new entity. Both constructors assign a MobilityCostValidation to
 * ValidationService before any property is set. TotalCost is worked out on every read from Cost
 * and DurationPenalty, and it is neither stored nor written to the entity.
 */
using ENvoice.BusinessObject.Validation;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using System;
using System.ComponentModel.DataAnnotations;
using ENvoice.Entities;
using DaldeZo.Library.QuantityUnits;
using ENvoice.BusinessObject.Resources;

namespace ENvoice.BusinessObject
{
    public class MobilityCost : BaseBusinessObject<MobilityCostEntity>
    {
        private Guid bookingId;
        private short customerId;
        private string bookingCode;
        private string activityCenter;
        private string activityCenterComplement;
        private string attachmentCenter;
        private decimal cost;
        private decimal durationPenalty;
        private MobilityCostDuration duration;
        private MobilityCostVehicleCategory category;
        private bool isMaintenance;
        /// <summary>
        /// Year and Month are kept as given, and nothing in this class checks their range.
        /// </summary>
        private short year;
        private short month;
        
        public MobilityCost()
        {
            ValidationService = new MobilityCostValidation();
        }

        /// <summary>
        /// The entity must not be null, because its members are read without a check. This
        /// constructor does not chain to the parameterless one, so it repeats the ValidationService
        /// assignment itself. That assignment comes first so the validator is in place before the
        /// setters below run.
        /// </summary>
        public MobilityCost(MobilityCostEntity entity)
        {
            ValidationService = new MobilityCostValidation();
            this.BookingId = entity.BookingId;
            this.CustomerId = entity.CustomerId;
            this.BookingCode = entity.BookingCode;
            this.ActivityCenter = entity.ActivityCenter;
            this.ActivityCenterComplement = entity.ActivityCenterComplement;
            this.AttachmentCenter = entity.AttachmentCenter;
            this.Cost = entity.Cost;
            this.DurationPenalty = entity.DurationPenalty;
            this.Duration = entity.Duration;
            this.Category = entity.Category;
            this.IsMaintenance = entity.IsMaintenance;
            this.Year = entity.Year;
            this.Month = entity.Month;

        }

        public Guid BookingId
        {
            get => bookingId;
            set => this.Set(ref bookingId, value);
        }

        public short CustomerId
        {
            get => customerId;
            set => this.Set(ref customerId, value);
        }

        public string BookingCode
        {
            get => bookingCode;
            set => this.Set(ref bookingCode, value);
        }

        public string ActivityCenter
        {
            get => activityCenter;
            set => this.Set(ref activityCenter, value);
        }

        public string ActivityCenterComplement
        {
            get => activityCenterComplement;
            set => this.Set(ref activityCenterComplement, value);
        }

        public string AttachmentCenter
        {
            get => attachmentCenter;
            set => this.Set(ref attachmentCenter, value);
        }

        /// <summary>
        /// Each Display attribute takes its caption from MobilityCostResource under the named key.
        /// Properties without one, such as the booking and center strings, get no localized caption
        /// from this class.
        /// </summary>
        [Display(Name = nameof(MobilityCostResource.MobilityCost_Display), ResourceType = typeof(MobilityCostResource))]
        public decimal Cost
        {
            get => cost;
            set => this.Set(ref cost, value);
        }

        [Display(Name = nameof(MobilityCostResource.DurationPenalty_Display), ResourceType = typeof(MobilityCostResource))]
        public decimal DurationPenalty
        {
            get => durationPenalty;
            set => this.Set(ref durationPenalty, value);
        }

        [Display(Name = nameof(MobilityCostResource.Duration_Display), ResourceType = typeof(MobilityCostResource))]
        public MobilityCostDuration Duration
        {
            get => duration;
            set => this.Set(ref duration, value);
        }

        [Display(Name = nameof(MobilityCostResource.Category_Display), ResourceType = typeof(MobilityCostResource))]
        public MobilityCostVehicleCategory Category
        {
            get => category;
            set => this.Set(ref category, value);
        }

        public bool IsMaintenance
        {
            get => isMaintenance;
            set => this.Set(ref isMaintenance, value);
        }

        public short Year
        {
            get => year;
            set => this.Set(ref year, value);
        }

        public short Month
        {
            get => month;
            set => this.Set(ref month, value);
        }

        /// <summary>
        /// Computed on each read, so it always follows the current Cost and DurationPenalty: for
        /// example, Cost 12.50 with DurationPenalty 3.00 gives 15.50. It is getter-only, so it
        /// never passes through Set and CreateEntity does not copy it. A sum beyond the decimal
        /// range throws OverflowException.
        /// </summary>
        [Display(Name = nameof(MobilityCostResource.TotalMobilityCost_Display), ResourceType = typeof(MobilityCostResource))]
        public decimal TotalCost
        {
            get => this.Cost + this.DurationPenalty;
        }

        /// <summary>
        /// Builds a new entity from the current getter values, taking the same thirteen members the
        /// entity constructor reads. This keeps the two mappings paired one to one, so a member
        /// added to one must also be added to the other.
        /// </summary>
        public override MobilityCostEntity CreateEntity()
        {
            return new MobilityCostEntity
            {
                BookingId = this.BookingId,
                CustomerId = this.CustomerId,
                BookingCode = this.BookingCode,
                ActivityCenter = this.ActivityCenter,
                ActivityCenterComplement = this.ActivityCenterComplement,
                AttachmentCenter = this.AttachmentCenter,
                Cost = this.Cost,
                DurationPenalty = this.DurationPenalty,
                Duration = this.Duration,
                Category = this.Category,
                IsMaintenance = this.IsMaintenance,
                Year = this.Year,
                Month = this.Month

            };
        }

    }
}
