using FenteVel.BusinessObject.Resources.RateCategories;
using FenteVel.BusinessObject.Validation;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;
using Wheeler.Entities;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Defines the <see cref="RateCategory" />.
    /// </summary>
    public class RateCategory : BaseBusinessObject<Entities.RateCategoryEntity>
    {
        /// <summary>
        /// Defines the name.
        /// </summary>
        private string name;

        /// <summary>
        /// Defines the active.
        /// </summary>
        private bool active;

        /// <summary>
        /// Defines the vehicleModelType.
        /// </summary>
        private VehicleModelType vehicleModelType;

        /// <summary>
        /// Initializes a new instance of the <see cref="RateCategory"/> class.
        /// </summary>
        public RateCategory()
        {
            // Every constructor must set ValidationService, since the base class relies on it for
            // validation.
            ValidationService = new RateCategoryValidation();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RateCategory"/> class.
        /// </summary>
        /// <param name="entity">The entity<see cref="Entities.RateCategoryEntity"/>.</param>
        public RateCategory(Entities.RateCategoryEntity entity) : base(entity)
        {
            ValidationService = new RateCategoryValidation();

            // Setting through the properties runs Set for each value, the same path as later
            // edits.
            Id = entity.Id;
            Name = entity.Name;
            Active = entity.Active;
            VehicleModelType = entity.VehicleModelType;
        }

        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        [Display(Name = nameof(RateCategoryResource.Name_Display), ResourceType = typeof(RateCategoryResource))]
        [Required(ErrorMessageResourceType = typeof(RateCategoryResource), ErrorMessageResourceName = nameof(RateCategoryResource.Name_Required))]
        [StringLength(200, ErrorMessageResourceType = typeof(RateCategoryResource), ErrorMessageResourceName = nameof(RateCategoryResource.Name_Length))]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                this.Set(ref name, value);
            }
        }

        /// <summary>
        /// Gets or sets the Active.
        /// </summary>
        [Display(Name = nameof(RateCategoryResource.Active_Display), ResourceType = typeof(RateCategoryResource))]
        public bool Active
        {
            get
            {
                return active;
            }
            set
            {
                this.Set(ref active, value);
            }
        }

        /// <summary>
        /// Required has no effect on a non-nullable enum, because it always holds a value.
        /// </summary>
        [Display(Name = nameof(RateCategoryResource.VehicleType_Display), ResourceType = typeof(RateCategoryResource))]
        [Required(ErrorMessageResourceType = typeof(RateCategoryResource), ErrorMessageResourceName = nameof(RateCategoryResource.VehicleType_Required))]
        public VehicleModelType VehicleModelType
        {
            get
            {
                return vehicleModelType;
            }
            set
            {
                this.Set(ref vehicleModelType, value);
            }
        }

        /// <summary>
        /// Copies every field of the category into a new entity.
        /// </summary>
        public override Entities.RateCategoryEntity CreateEntity()
        {
            return new Entities.RateCategoryEntity
            {
                Id = Id,
                Name = Name,
                Active = Active,
                VehicleModelType=VehicleModelType
            };
        }
    }
}
