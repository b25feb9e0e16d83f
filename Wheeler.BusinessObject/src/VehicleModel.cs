/*
 * Represents a vehicle model over VehicleModelEntity, with VehicleModelValidation as its
 * validation service. That service requires Name, caps it at 255 characters, and checks BrandId
 * against a minimum of 0. The entity constructor takes the Brand as an object and derives brandId
 * from it. CreateEntity rebuilds a new entity from the fields and clears LicenceFree for types
 * other than Car and Motorcycle.
 */
using DaldeZo.Library.Notify;
using System.ComponentModel.DataAnnotations;
using Wheeler.BusinessObject.Resources;
using Wheeler.BusinessObject.Validation;
using Wheeler.Entities;

namespace Wheeler.BusinessObject
{
    public class VehicleModel : BaseBusinessObject<VehicleModelEntity>
    {
        public VehicleModel()
        {
            ValidationService = new VehicleModelValidation();
        }

        public VehicleModel(VehicleModelEntity entity, BusinessObject.Brand brand) : base(entity)
        {
            this.ValidationService = new VehicleModelValidation();
            this.Id = entity.Id;
            this.VehicleModelType = entity.VehicleModelType;
            this.Name = entity.Name;
            this.Brand = brand;
            // A null LicenceFree in the entity reads as false, so a model saved with null comes
            // back with LicenceFree false.
            this.LicenceFree = entity.LicenceFree.GetValueOrDefault();
        }

        public int Id { get; set; }

        private string name;

        [Display(Name = nameof(VehicleModelResource.Name_Display), ResourceType = typeof(VehicleModelResource))]
        [Required(ErrorMessageResourceName = nameof(VehicleModelResource.Name_Required),
            ErrorMessageResourceType = typeof(VehicleModelResource))]
        [StringLength(255, ErrorMessageResourceName = nameof(VehicleModelResource.Name_Length),
            ErrorMessageResourceType = typeof(VehicleModelResource))]
        public string Name
        {
            get => name;
            set => this.Set(ref name, value);
        }

        private VehicleModelType vehicleModelType;

        [Display(Name = nameof(VehicleModelResource.VehicleModelType_Display),
            ResourceType = typeof(VehicleModelResource))]
        public VehicleModelType VehicleModelType
        {
            get => vehicleModelType;
            set => this.Set(ref vehicleModelType, value);
        }

        /// <summary>
        /// Kept in step with Brand by its setter and written as BrandId by CreateEntity;
        /// entity.BrandId is not read here.
        /// </summary>
        private short brandId;
        private Brand brand;

        [Display(Name = nameof(VehicleModelResource.Brand_Display), ResourceType = typeof(BrandResource))]
        public Brand Brand
        {
            get => brand;
            set
            {
                if (this.Set(ref brand, value))
                {
                    // A null brand gives 0; otherwise the brand's Id is copied, and only when Set
                    // returns true.
                    brandId = value == null ? (short) 0 : value.Id;
                }
            }
        }

        private bool licenceFree;

        [Display(Name = nameof(VehicleModelResource.LicenceFree_Display), ResourceType = typeof(VehicleModelResource))]
        public bool LicenceFree
        {
            get => licenceFree;
            set => this.Set(ref licenceFree, value);
        }

        public override VehicleModelEntity CreateEntity()
        {
            var result = new VehicleModelEntity
            {
                Id = this.Id,
                Name = this.Name,
                VehicleModelType = this.VehicleModelType,
                BrandId = brandId,
            };
            result.CreatedDate = this.CreatedDate;
            result.UpdatedDate = this.UpdatedDate;
            result.LicenceFree = this.LicenceFree;
            
            // LicenceFree keeps a value only for Car and Motorcycle; a model of any other type
            // with LicenceFree true is written with null, and read back later as false.
            if (result.VehicleModelType != VehicleModelType.Car && result.VehicleModelType != VehicleModelType.Motorcycle)
            {
                if (result.LicenceFree != null)
                    result.LicenceFree = null;
            }

            return result;
        }

        public override string ToString()
        {
            return $"{nameof(Name)}={Name}";
        }
    }
}
