using FenteVel.BusinessObject.Resources.RateTypes;
using FenteVel.BusinessObject.Validation;
using DaldeZo.Library.Notify;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Defines the <see cref="RateType" />.
    /// </summary>
    public class RateType : BaseBusinessObject<Entities.RateTypeEntity>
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
        /// Defines the kilometerPackage.
        /// </summary>
        private int? kilometerPackage = null;

        /// <summary>
        /// Defines the administrationOnly.
        /// </summary>
        private bool administrationOnly;

        /// <summary>
        /// Defines the rank.
        /// </summary>
        private int rank;

        /// <summary>
        /// Defines the contractPackageId.
        /// </summary>
        private Guid contractPackageId;

        /// <summary>
        /// Defines the contractPackage.
        /// </summary>
        private ContractPackage contractPackage = default;

        /// <summary>
        /// Defines the modelId.
        /// </summary>
        private int modelId;

        /// <summary>
        /// Defines the model.
        /// </summary>
        private ENvoice.BusinessObject.Model model = default;

        /// <summary>
        /// Initializes a new instance of the <see cref="RateType"/> class.
        /// </summary>
        public RateType()
        {
            // Every constructor must set ValidationService, since the base class relies on it for
            // validation.
            ValidationService = new RateTypeValidation();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RateType"/> class.
        /// </summary>
        /// <param name="rateTypeEntity">The rateTypeEntity<see cref="Entities.RateTypeEntity"/>.</param>
        /// <param name="contractPackage">The contractPackage<see cref="ContractPackage"/>.</param>
        /// <param name="model">The model<see cref="ENvoice.BusinessObject.Model"/>.</param>
        public RateType(Entities.RateTypeEntity rateTypeEntity, ContractPackage contractPackage, ENvoice.BusinessObject.Model model) : this(rateTypeEntity)
        {
            // Setting through the properties fills contractPackageId and modelId for CreateEntity.
            ContractPackage = contractPackage;
            Model = model;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RateType"/> class.
        /// </summary>
        /// <param name="entity">The entity<see cref="Entities.RateTypeEntity"/>.</param>
        public RateType(Entities.RateTypeEntity entity) : base(entity)
        {
            ValidationService = new RateTypeValidation();

            // ContractPackageId and ModelId are read from the entity here as well, so CreateEntity
            // keeps both links.
            Id = entity.Id;
            contractPackageId = entity.ContractPackageId;
            modelId = entity.ModelId;
            Name = entity.Name;
            Active = entity.Active;
            KilometerPackage = entity.KilometerPackage;
            AdministrationOnly = entity.AdministrationOnly;
            Rank = entity.Rank;
        }

        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        [Display(Name = nameof(RateTypeResource.Name_Display), ResourceType = typeof(RateTypeResource))]
        [Required(ErrorMessageResourceType = typeof(RateTypeResource), ErrorMessageResourceName = nameof(RateTypeResource.Name_Required))]
        [StringLength(200, ErrorMessageResourceType = typeof(RateTypeResource), ErrorMessageResourceName = nameof(RateTypeResource.Name_Length))]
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
        [Display(Name = nameof(RateTypeResource.Active_Display), ResourceType = typeof(RateTypeResource))]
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
        /// Gets or sets the KilometerPackage.
        /// </summary>
        [Display(Name = nameof(RateTypeResource.KilometerPackage_Display), ResourceType = typeof(RateTypeResource))]
        [Range(0, int.MaxValue, ErrorMessageResourceType = typeof(RateTypeResource), ErrorMessageResourceName = nameof(RateTypeResource.KilometerPackage_OutOfRange))]
        public int? KilometerPackage
        {
            get
            {
                return kilometerPackage;
            }
            set
            {
                this.Set(ref kilometerPackage, value);
            }
        }

        /// <summary>
        /// Gets a value indicating whether KilometerPackageEnabled.
        /// </summary>
        public bool KilometerPackageEnabled
        {
            get
            {
                // A package counts as enabled only when it is above zero; null and 0 both mean
                // off.
                return (kilometerPackage.HasValue && kilometerPackage.Value > 0);
            }
        }

        /// <summary>
        /// Gets or sets the AdministrationOnly.
        /// </summary>
        [Display(Name = nameof(RateTypeResource.AdministrationOnly_Display), ResourceType = typeof(RateTypeResource))]
        public bool AdministrationOnly
        {
            get
            {
                return administrationOnly;
            }
            set
            {
                this.Set(ref administrationOnly, value);
            }
        }

        /// <summary>
        /// Gets or sets the Rank.
        /// </summary>
        [Display(Name = nameof(RateTypeResource.Rank_Display), ResourceType = typeof(RateTypeResource))]
        [Required(ErrorMessageResourceType = typeof(RateTypeResource), ErrorMessageResourceName = nameof(RateTypeResource.Rank_Required))]
        [Range(0, int.MaxValue, ErrorMessageResourceType = typeof(RateTypeResource), ErrorMessageResourceName = nameof(RateTypeResource.Rank_OutOfRange))]
        public int Rank
        {
            get
            {
                return rank;
            }
            set
            {
                this.Set(ref rank, value);
            }
        }

        /// <summary>
        /// Gets or sets the ContractPackage.
        /// </summary>
        [Display(Name = nameof(RateTypeResource.ContractPackage_Display), ResourceType = typeof(RateTypeResource))]
        public ContractPackage ContractPackage
        {
            get
            {
                return contractPackage;
            }
            set
            {
                // A null package stores Guid.Empty, which CreateEntity writes as is.
                if (this.Set(ref contractPackage, value))
                {
                    contractPackageId = value == null ? default : value.Id;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Model.
        /// </summary>
        [Display(Name = nameof(RateTypeResource.Model_Display), ResourceType = typeof(RateTypeResource))]
        public ENvoice.BusinessObject.Model Model
        {
            get
            {
                return model;
            }
            set
            {
                if (this.Set(ref model, value))
                {
                    // A null model resets the id to 0.
                    modelId = value != null ? value.Id : 0;
                }
            }
        }

        /// <summary>
        /// Gets or sets the AvailabilityStartDate.
        /// </summary>
        public DateTime? AvailabilityStartDate { get; set; }

        /// <summary>
        /// Gets or sets the AvailabilityEndDate.
        /// </summary>
        public DateTime? AvailabilityEndDate { get; set; }

        /// <summary>
        /// Gets or sets the AvailableOrganizations.
        /// </summary>
        public List<Guid> AvailableOrganizations { get; set; }

        /// <summary>
        /// Gets or sets the AvailableParkings.
        /// </summary>
        public List<Guid> AvailableParkings { get; set; }

        /// <summary>
        /// The CreateEntity.
        /// </summary>
        /// <returns>The <see cref="Entities.RateTypeEntity"/>.</returns>
        public override Entities.RateTypeEntity CreateEntity()
        {
            // The availability dates and the organization and parking lists are not part of the
            // entity and are not saved here.
            return new Entities.RateTypeEntity
            {
                Id = Id,
                Name = Name,
                Active = Active,
                KilometerPackage = KilometerPackage,
                Rank = Rank,
                AdministrationOnly = AdministrationOnly,
                ContractPackageId = contractPackageId,
                ModelId = modelId,
            };
        }
    }
}
