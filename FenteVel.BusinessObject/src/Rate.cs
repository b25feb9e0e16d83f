using FenteVel.BusinessObject.Resources.Rates;
using FenteVel.BusinessObject.Validation;
using ENvoice.BusinessObject;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Defines the <see cref="Rate" />.
    /// </summary>
    public class Rate : BaseBusinessObject<Entities.RateEntity>
    {
        /// <summary>
        /// Defines the rateTypeId.
        /// </summary>
        private Guid rateTypeId;

        /// <summary>
        /// Defines the rateType.
        /// </summary>
        private RateType rateType;

        /// <summary>
        /// Defines the rateCategoryId.
        /// </summary>
        private Guid rateCategoryId;

        /// <summary>
        /// Defines the rateCategory.
        /// </summary>
        private RateCategory rateCategory;

        /// <summary>
        /// Defines the parkingId.
        /// </summary>
        private Guid? parkingId;

        /// <summary>
        /// Defines the parking.
        /// </summary>
        private Parking parking = default;

        /// <summary>
        /// Defines the organizationId.
        /// </summary>
        private Guid? organizationId;

        /// <summary>
        /// Defines the organization.
        /// </summary>
        private Organization organization = default;

        /// <summary>
        /// Defines the envoiceRateId.
        /// </summary>
        private int envoiceRateId = default;

        /// <summary>
        /// Defines the envoiceRate.
        /// </summary>
        private ENvoice.BusinessObject.Rate envoiceRate = default;

        /// <summary>
        /// Initializes a new instance of the <see cref="Rate"/> class.
        /// </summary>
        public Rate()
        {
            // Every constructor must set ValidationService, since the base class relies on it for
            // validation.
            ValidationService = new RateValidation();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Rate"/> class.
        /// </summary>
        /// <param name="rateEntity">The rateEntity<see cref="Entities.RateEntity"/>.</param>
        /// <param name="rateType">The rateType<see cref="RateType"/>.</param>
        /// <param name="rateCategory">The rateCategory<see cref="RateCategory"/>.</param>
        /// <param name="envoiceRate">The envoiceRate<see cref="ENvoice.BusinessObject.Rate"/>.</param>
        /// <param name="parking">The parking<see cref="Parking"/>.</param>
        /// <param name="organization">The organization<see cref="Organization"/>.</param>
        public Rate(Entities.RateEntity rateEntity, RateType rateType, RateCategory rateCategory, ENvoice.BusinessObject.Rate envoiceRate, Parking parking, Organization organization) : this(rateEntity, rateType, rateCategory, envoiceRate)
        {
            // Setting through the properties also fills parkingId, ParkingName, organizationId and
            // OrganizationName.
            Parking = parking;
            Organization = organization;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Rate"/> class.
        /// </summary>
        /// <param name="rateEntity">The rateEntity<see cref="Entities.RateEntity"/>.</param>
        /// <param name="rateType">The rateType<see cref="RateType"/>.</param>
        /// <param name="rateCategory">The rateCategory<see cref="RateCategory"/>.</param>
        /// <param name="envoiceRate">The envoiceRate<see cref="ENvoice.BusinessObject.Rate"/>.</param>
        public Rate(Entities.RateEntity rateEntity, RateType rateType, RateCategory rateCategory, ENvoice.BusinessObject.Rate envoiceRate) : this(rateEntity)
        {
            // Properties are set after the entity constructor, so the ids kept for CreateEntity
            // come from these objects and not from the entity.
            RateType = rateType;
            RateCategory = rateCategory;
            EnvoiceRate = envoiceRate;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Rate"/> class.
        /// </summary>
        /// <param name="entity">The entity<see cref="Entities.RateEntity"/>.</param>
        public Rate(Entities.RateEntity entity) : base(entity)
        {
            ValidationService = new RateValidation();

            // Only Id is copied from the entity; the linked ids stay at default unless the richer
            // constructors supply the objects.
            Id = entity.Id;
        }

        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the RateType.
        /// </summary>
        [Display(Name = nameof(RateResource.RateType_Display), ResourceType = typeof(RateResource))]
        [Required(ErrorMessageResourceType = typeof(RateResource), ErrorMessageResourceName = nameof(RateResource.RateType_Required))]
        public RateType RateType
        {
            get
            {
                return rateType;
            }
            set
            {
                // Set returns true only when the value changed, so the id and display name are
                // refreshed only on a real change.
                if (this.Set(ref rateType, value))
                {
                    // A null type leaves rateTypeId as Guid.Empty, which CreateEntity writes as
                    // is.
                    rateTypeId = value == null ? default : value.Id;

                    // Shows the type name, or an empty string for null. A type "Standard" with
                    // contract package "Pro" displays "Standard - Pro".
                    RateTypeName = value?.Name ?? "";

                    if (value?.ContractPackage != null)
                        RateTypeName += " - " + value.ContractPackage.Name;
                }
            }
        }

        /// <summary>
        /// Gets the RateTypeName.
        /// </summary>
        [Display(Name = nameof(RateResource.RateType_Display), ResourceType = typeof(RateResource))]
        public string RateTypeName { get; private set; }

        /// <summary>
        /// Gets or sets the RateCategory.
        /// </summary>
        [Display(Name = nameof(RateResource.RateCategory_Display), ResourceType = typeof(RateResource))]
        [Required(ErrorMessageResourceType = typeof(RateResource), ErrorMessageResourceName = nameof(RateResource.RateCategory_Required))]
        public RateCategory RateCategory
        {
            get
            {
                return rateCategory;
            }
            set
            {
                if (this.Set(ref rateCategory, value))
                {
                    // A null category stores Guid.Empty as its id.
                    rateCategoryId = value == null ? default : value.Id;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Parking.
        /// </summary>
        [Display(Name = nameof(RateResource.Parking_Display), ResourceType = typeof(RateResource))]
        public Parking Parking
        {
            get
            {
                return parking;
            }
            set
            {
                if (this.Set(ref parking, value))
                {
                    if (value != null)
                    {
                        parkingId = value.Id;

                        // ParkingName is only updated when LocationBase is present, so it can keep
                        // the previous parking's name. Clearing the parking also leaves the old
                        // name.
                        if (value.LocationBase != null)
                            ParkingName = value.LocationBase.Name;
                    }
                    else
                    {
                        parkingId = default;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the ParkingName.
        /// </summary>
        [Display(Name = nameof(RateResource.Parking_Display), ResourceType = typeof(RateResource))]
        public string ParkingName { get; private set; }

        /// <summary>
        /// Gets or sets the Organization.
        /// </summary>
        [Display(Name = nameof(RateResource.Organization_Display), ResourceType = typeof(RateResource))]
        public Organization Organization
        {
            get
            {
                return organization;
            }
            set
            {
                if (this.Set(ref organization, value))
                {
                    if (value != null)
                    {
                        organizationId = value.Id;
                        // Clearing the organization resets the id but leaves OrganizationName as
                        // it was.
                        OrganizationName = value.Name;
                    }
                    else
                    {
                        organizationId = default;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the OrganizationName.
        /// </summary>
        public string OrganizationName { get; private set; }

        /// <summary>
        /// Gets or sets the EnvoiceRateId.
        /// </summary>
        [Display(Name = nameof(RateResource.EnvoiceRateId_Display), ResourceType = typeof(RateResource))]
        public int EnvoiceRateId
        {
            get
            {
                return envoiceRateId;
            }
            set
            {
                // Setting the id directly does not touch EnvoiceRate, so the two can disagree;
                // CreateEntity uses this id.
                this.Set(ref envoiceRateId, value);
            }
        }

        /// <summary>
        /// Gets or sets the EnvoiceRate.
        /// </summary>
        [Display(Name = nameof(RateResource.EnvoiceRate_Display), ResourceType = typeof(RateResource))]
        public ENvoice.BusinessObject.Rate EnvoiceRate
        {
            get
            {
                return envoiceRate;
            }
            set
            {
                if (this.Set(ref envoiceRate, value))
                {
                    // A null envoice rate resets the id to 0.
                    envoiceRateId = value != null ? value.Id : 0;
                }
            }
        }

        /// <summary>
        /// The CreateEntity.
        /// </summary>
        /// <returns>The <see cref="Entities.RateEntity"/>.</returns>
        public override Entities.RateEntity CreateEntity()
        {
            // The rate type and category ids are written even when they are Guid.Empty. Parking
            // and organization ids are written as null when missing or Guid.Empty, so no empty
            // foreign key is stored.
            return new Entities.RateEntity
            {
                Id = Id,
                RateTypeId = rateTypeId,
                RateCategoryId = rateCategoryId,
                ParkingId = (parkingId.HasValue && parkingId.Value != default) ? parkingId : null,
                OrganizationId = (organizationId.HasValue && organizationId.Value != default) ? organizationId : null,
                EnvoiceRateId = EnvoiceRateId
            };
        }
    }
}
