/*
 * Holds a vehicle's editable data as a business object over VehicleEntity. Most properties store
 * through Set into a private field, and data annotations give display names, required fields,
 * string lengths and the year range. The entity constructor copies the stored columns and takes
 * the related VehicleModel as an object, from which the model id is derived. CreateEntity reverses
 * this into a new VehicleEntity. The sub-type objects, file data and picture name live only on
 * this object and are not written into the entity. DefaultMaxDistance derives a reduced distance
 * from MaxDistance.
 */
using DaldeZo.Library.Notify;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Wheeler.BusinessObject.Resources;
using Wheeler.BusinessObject.Validation;
using Wheeler.Entities;

namespace Wheeler.BusinessObject
{
    public class Vehicle : BaseBusinessObject<VehicleEntity>
    {
        /// <summary>
        /// Factor applied to MaxDistance by DefaultMaxDistance; a MaxDistance of 200 gives 200 ×
        /// 0.73 = 146.
        /// </summary>
        public const double DefaultMaxDistanceRatio = 0.73;

        public Vehicle()
        {
            ValidationService = new VehicleValidation();
        }

        /// <summary>
        /// Assigns VehicleModel through its setter rather than reading entity.VehicleModelId, so
        /// the id that CreateEntity writes back comes from vehicleModel.Id; passing null leaves it
        /// at 0.
        /// </summary>
        public Vehicle(VehicleEntity entity, VehicleModel vehicleModel) : base(entity)
        {
            this.ValidationService = new VehicleValidation();
            this.Id = entity.Id;
            this.CommercialName = entity.CommercialName;
            this.CommercialDesignation = entity.CommercialDesignation;
            this.NationalIdentificationCode = entity.NationalIdentificationCode;
            this.Year = entity.Year;
            this.Autonomy = entity.Autonomy;
            this.Active = entity.Active;
            this.Picture = entity.Picture;
            this.VehicleModel = vehicleModel;
            this.MaxDistance = entity.MaxDistance;
            this.ChargingTime = entity.ChargingTime;
        }

        /// <summary>
        /// Plain auto-property that does not go through Set like the properties below it.
        /// </summary>
        public int Id { get; set; }

        private string commercialName;

        [Display(Name = nameof(VehicleResource.CommercialName_Display), ResourceType = typeof(VehicleResource))]
        [Required(ErrorMessageResourceName = nameof(VehicleResource.CommercialName_Required),
            ErrorMessageResourceType = typeof(VehicleResource))]
        [StringLength(255, ErrorMessageResourceName = nameof(VehicleResource.CommercialName_Length),
            ErrorMessageResourceType = typeof(VehicleResource))]
        public string CommercialName
        {
            get => commercialName;
            set => this.Set(ref commercialName, value);
        }

        private string commercialDesignation;

        [Display(Name = nameof(VehicleResource.CommercialDesignation_Display), ResourceType = typeof(VehicleResource))]
        [Required(ErrorMessageResourceName = nameof(VehicleResource.CommercialDesignation_Required),
            ErrorMessageResourceType = typeof(VehicleResource))]
        [StringLength(255, ErrorMessageResourceName = nameof(VehicleResource.CommercialDesignation_Length),
            ErrorMessageResourceType = typeof(VehicleResource))]
        public string CommercialDesignation
        {
            get => commercialDesignation;
            set => this.Set(ref commercialDesignation, value);
        }

        private string nationalIdentificationCode;

        [Display(Name = nameof(VehicleResource.NationalIdentificationCode_Display),
            ResourceType = typeof(VehicleResource))]
        [Required(ErrorMessageResourceName = nameof(VehicleResource.NationalIdentificationCode_Required),
            ErrorMessageResourceType = typeof(VehicleResource))]
        [StringLength(255, ErrorMessageResourceName = nameof(VehicleResource.NationalIdentificationCode_Length),
            ErrorMessageResourceType = typeof(VehicleResource))]
        public string NationalIdentificationCode
        {
            get => nationalIdentificationCode;
            set => this.Set(ref nationalIdentificationCode, value);
        }

        private short year;

        /// <summary>
        /// The range is inclusive, so 1900 and 2100 pass and 1899 fails.
        /// </summary>
        [Display(Name = nameof(VehicleResource.Year_Display), ResourceType = typeof(VehicleResource))]
        [Required(ErrorMessageResourceName = nameof(VehicleResource.Year_Required),
            ErrorMessageResourceType = typeof(VehicleResource))]
        [Range(1900, 2100, ErrorMessageResourceName = nameof(VehicleResource.Year_Length),
            ErrorMessageResourceType = typeof(VehicleResource))]
        public short Year
        {
            get => year;
            set => this.Set(ref year, value);
        }

        private short? autonomy;

        [Display(Name = nameof(VehicleResource.Autonomy_Display), ResourceType = typeof(VehicleResource))]
        public short? Autonomy
        {
            get => autonomy;
            set => this.Set(ref autonomy, value);
        }

        /// <summary>
        /// Neither constructor sets this, and CreateEntity does not write it; it only lives on this
        /// object.
        /// </summary>
        public string PictureName { get; set; }

        private byte[] picture;

        [Display(Name = nameof(VehicleResource.Picture_Display), ResourceType = typeof(VehicleResource))]
        public byte[] Picture
        {
            get => picture;
            set => this.Set(ref picture, value);
        }

        private bool active;

        [Display(Name = nameof(VehicleResource.Active_Display), ResourceType = typeof(VehicleResource))]
        public bool Active
        {
            get => active;
            set => this.Set(ref active, value);
        }

        private bool asFile;

        public bool AsFile
        {
            get => asFile;
            set => this.Set(ref asFile, value);
        }

        /// <summary>
        /// Neither this list nor AsFile is copied from or to the entity.
        /// </summary>
        [Display(Name = nameof(FileResource.File_Display), ResourceType = typeof(FileResource))]
        public List<File> ListFile { get; set; }

        /// <summary>
        /// Car, Bike, Motorcycle and Scooter are separate sub-objects that both constructors leave
        /// null and that CreateEntity does not read.
        /// </summary>
        private Car car;

        public Car Car
        {
            get => car;
            set => this.Set(ref car, value);
        }

        private Bike bike;

        public Bike Bike
        {
            get => bike;
            set => this.Set(ref bike, value);
        }

        private Motorcycle motorcycle;

        public Motorcycle Motorcycle
        {
            get => motorcycle;
            set => this.Set(ref motorcycle, value);
        }

        private Scooter scooter;

        public Scooter Scooter
        {
            get => scooter;
            set => this.Set(ref scooter, value);
        }

        /// <summary>
        /// Cached id of the assigned model; it is the only source of VehicleModelId in CreateEntity
        /// and changes only through the VehicleModel setter.
        /// </summary>
        private int vehicleModelId;
        private VehicleModel vehicleModel;

        [Display(Name = nameof(VehicleResource.VehicleModel_Display), ResourceType = typeof(VehicleResource))]
        public VehicleModel VehicleModel
        {
            get => vehicleModel;
            set
            {
                // The id is refreshed only when Set returns true; assigning null stores 0, and a
                // model with Id 5 stores 5.
                if (this.Set(ref vehicleModel, value))
                {
                    vehicleModelId = value == null ? 0 : value.Id;
                }
            }
        }

        private int? chargingTime;

        [Display(Name = nameof(VehicleResource.ChargingTime_Display), ResourceType = typeof(VehicleResource))]
        public int? ChargingTime
        {
            get => chargingTime;
            set => this.Set(ref chargingTime, value);
        }

        private int? maxDistance;

        [Display(Name = nameof(VehicleResource.MaxDistance_Display), ResourceType = typeof(VehicleResource))]
        public int? MaxDistance
        {
            get => maxDistance;
            set => this.Set(ref maxDistance, value);
        }

        /// <summary>
        /// Uses lifted arithmetic, so a null MaxDistance yields null; the cast truncates toward
        /// zero, so 150 × 0.73 = 109.5 becomes 109.
        /// </summary>
        public int? DefaultMaxDistance => (int?) (MaxDistance * DefaultMaxDistanceRatio);

        /// <summary>
        /// Builds a new entity on each call from the stored columns only, with no sub-object, file
        /// list or picture name.
        /// </summary>
        public override VehicleEntity CreateEntity()
        {
            // Active and Autonomy are read from their backing fields, which hold the same values
            // as the properties.
            var result = new VehicleEntity
            {
                Id = this.Id,
                CommercialName = this.CommercialName,
                CommercialDesignation = this.CommercialDesignation,
                NationalIdentificationCode = this.NationalIdentificationCode,
                Year = this.Year,
                Active = this.active,
                Autonomy = autonomy,
                Picture = this.Picture,
                VehicleModelId = vehicleModelId,
                ChargingTime = this.ChargingTime,
                MaxDistance = this.MaxDistance,
            };
            result.CreatedDate = this.CreatedDate;
            result.UpdatedDate = this.UpdatedDate;
            return result;
        }

        public override string ToString()
        {
            // Produces a pipe-separated summary such as
            // CommercialName=X|Year=2020|NationalIdentificationCode=Y; a null string shows as
            // empty.
            return $"{nameof(CommercialName)}={CommercialName}|{nameof(Year)}={Year}|{nameof(NationalIdentificationCode)}={NationalIdentificationCode}";
        }
    }
}
