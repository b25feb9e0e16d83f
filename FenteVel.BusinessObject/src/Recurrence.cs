/*
 * Holds one recurrence: a repeated booking pattern that ties a person, vehicle, parking, contract,
 * rate type and maintenance category to a RecurrenceModel over a start and end date. It is built
 * either bare, with validation only, or from a RecurrenceEntity. The richer constructor first
 * copies the entity's scalar fields and then attaches the related objects.
 */
using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.BusinessObject.Resources.MaintenanceCategories;
using FenteVel.BusinessObject.Resources.Recurrences;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.Notify;
using DaldeZo.Library.QuantityUnits;
using DaldeZo.Library.QuantityUnits.Attributes.Default;
using System;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    public class Recurrence : BaseBusinessObject<RecurrenceEntity>
    {
        #region Constructors

        /// <summary>
        /// Each constructor sets its own RecurrenceValidation instance.
        /// </summary>
        public Recurrence()
        {
            ValidationService = new RecurrenceValidation();
        }

        /// <summary>
        /// Only scalar fields are copied here. Person, Vehicle, Parking, Contract, RateType,
        /// MaintenanceCategory, RecurrenceModel and ResultRecurrence stay null unless the
        /// eight-argument constructor or a caller sets them.
        /// </summary>
        public Recurrence(RecurrenceEntity entity) : base(entity)
        {
            ValidationService = new RecurrenceValidation();
            Id = entity.Id;
            Type = entity.Type;
            EstimatedDistance = entity.EstimatedDistance;
            StartDate = entity.StartDate;
            EndDate = entity.EndDate;
            Reason = entity.Reason;
            CommentManager = entity.CommentManager;
            IsActive = entity.IsActive;
            ActivityCenter = entity.ActivityCenter;
        }

        /// <summary>
        /// Chaining to this(entity) runs the scalar copy and validation setup first. The related
        /// objects are then taken as given, and any of them may be null.
        /// </summary>
        public Recurrence(
            RecurrenceEntity entity,
            Person person,
            Vehicle vehicle,
            Parking parking,
            Contract contract,
            RateType rateType,
            MaintenanceCategory maintenanceCategory,
            RecurrenceModel recurrenceModel)
            : this(entity)
        {
            Person = person;
            Vehicle = vehicle;
            Parking = parking;
            Contract = contract;
            RateType = rateType;
            MaintenanceCategory = maintenanceCategory;
            RecurrenceModel = recurrenceModel;
        }

        #endregion

        #region Properties

        public Guid Id { get; set; }

        [Display(Name = nameof(RecurrenceResource.Type_Display), ResourceType = typeof(RecurrenceResource))]
        public RecurrenceType Type { get; set; }

        [Display(Name = nameof(RecurrenceResource.Person_Display), ResourceType = typeof(RecurrenceResource))]
        public Person Person { get; set; }

        [Display(Name = nameof(RecurrenceResource.Vehicle_Display), ResourceType = typeof(RecurrenceResource))]
        public Vehicle Vehicle { get; set; }

        public Parking Parking { get; set; }

        [Display(Name = nameof(RecurrenceResource.Contract_Display), ResourceType = typeof(RecurrenceResource))]
        public Contract Contract { get; set; }

        [Display(Name = nameof(RecurrenceResource.RateType_Display), ResourceType = typeof(RecurrenceResource))]
        public RateType RateType { get; set; }

        [Display(Name = nameof(RecurrenceResource.RecurrenceModel_Display), ResourceType = typeof(RecurrenceResource))]
        public RecurrenceModel RecurrenceModel { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        /// <summary>
        /// The backing field is only ever written through the setter, so it always holds the
        /// converted value.
        /// </summary>
        private UnitsNet.Length estimatedDistance;
        [Display(Name = nameof(BookingResource.EstimatedDistance_Display), ResourceType = typeof(BookingResource))]
        [CultureUnitSystemLengthDefault]
        public UnitsNet.Length EstimatedDistance
        {
            get => estimatedDistance;
            // Every assignment, including the one in the constructor, goes through
            // ToCurrentCultureUnitSystem with the property name. The value stored is what that
            // call returns, not the raw value passed in.
            set => estimatedDistance = this.ToCurrentCultureUnitSystem(nameof(EstimatedDistance), value);
        }

        [Display(Name = nameof(BookingResource.CommentManager_Display), ResourceType = typeof(BookingResource))]
        public string CommentManager { get; set; }

        [Display(Name = nameof(MaintenanceCategoryResource.MaintenanceCategory_Display), ResourceType = typeof(MaintenanceCategoryResource))]
        public MaintenanceCategory MaintenanceCategory { get; set; }

        [Display(Name = nameof(BookingResource.Reason_Display), ResourceType = typeof(BookingResource))]
        public string Reason { get; set; }

        public Recurrence ResultRecurrence { get; set; }

        public bool IsActive { get; set; }

         [Display(Name = nameof(RecurrenceResource.ActivityCenter_Display), ResourceType = typeof(RecurrenceResource))]
         public string ActivityCenter { get; set; }

        #endregion
    }
}
