using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TalraLor.BusinessObject.Resources.Housing;
using TalraLor.BusinessObject.Validation;
using TalraLor.Entities;
using DaldeZo.Library.Notify;

namespace TalraLor.BusinessObject
{
    /// <summary>
    /// HousingStructure permits to define the interpretation of the structure of the message of a housing.
    /// </summary>
    /// <seealso cref="DaldeZo.Library.Notify.NotifyObject" />
    public class HousingStructure : BaseBusinessObject<HousingStructureEntity>
    {
        // Backing properties
        HousingStructureEntityStatus status;
        /// <summary>
        /// The four parts form a dotted version A.B.C.D, for example 1.2.0.5. Each part is a short.
        /// </summary>
        short fromVersionA;
        short fromVersionB;
        short fromVersionC;
        short fromVersionD;
        /// <summary>
        /// Derived by the HousingType setter and written to the entity in place of the object.
        /// </summary>
        short housingTypeId;
        HousingType housingType;

        // --------------------------------------------------------------------
        //
        // Constructors
        //
        // --------------------------------------------------------------------

        /// <summary>
        /// Initializes a new instance of the <see cref="HousingStructure"/> class.
        /// </summary>
        public HousingStructure()
        {
            // The message list starts empty, so it is not null even when built from an entity. The
            // entity constructor does not fill it either.
            ValidationService = new HousingStructureValidation();
            ListHousingStructureMessage = new List<HousingStructureMessage>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HousingStructure"/> class.
        /// </summary>
        /// <param name="housingStructureEntity">The housing structure entity.</param>
        /// <param name="housingType">Type of the housing.</param>
        public HousingStructure(HousingStructureEntity housingStructureEntity, HousingType housingType) : this()
        {
            Id = housingStructureEntity.Id;
            Status = housingStructureEntity.Status;
            FromVersionA = housingStructureEntity.FromVersionA;
            FromVersionB = housingStructureEntity.FromVersionB;
            FromVersionC = housingStructureEntity.FromVersionC;
            FromVersionD = housingStructureEntity.FromVersionD;
            // The type comes from the caller, not from the entity. A null type leaves
            // housingTypeId at 0.
            HousingType = housingType;
        }

        // --------------------------------------------------------------------
        //
        // Public Properties
        //
        // --------------------------------------------------------------------

        /// <summary>
        /// Gets or sets the Id of the structure of the housing.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the status of the structure of the housing.
        /// </summary>
        [Display(Name = "Status_Display", ResourceType = typeof(HousingStructureResource))]
        public HousingStructureEntityStatus Status
        {
            get => status;
            set => NotifyObjectExpression.Set(this, ref status, value);
        }

        /// <summary>
        /// Gets the status to display.
        /// </summary>
        public string StatusDisplay => Status.ToString();

        /// <summary>
        /// Gets or sets the first part of the version of the structure of the housing.
        /// </summary>
        public short FromVersionA
        {
            get => fromVersionA;
            set => NotifyObjectExpression.Set(this, ref fromVersionA, value);
        }

        /// <summary>
        /// Gets or sets the second part of the version of the structure of the housing.
        /// </summary>
        public short FromVersionB
        {
            get => fromVersionB;
            set => NotifyObjectExpression.Set(this, ref fromVersionB, value);
        }

        /// <summary>
        /// Gets or sets the third part of the version of the structure of the housing.
        /// </summary>
        public short FromVersionC
        {
            get => fromVersionC;
            set => NotifyObjectExpression.Set(this, ref fromVersionC, value);
        }

        /// <summary>
        /// Gets or sets the last part of the version of the structure of the housing.
        /// </summary>
        public short FromVersionD
        {
            get => fromVersionD;
            set => NotifyObjectExpression.Set(this, ref fromVersionD, value);
        }

        /// <summary>
        /// Gets the version of the structure of the housing.
        /// </summary>
        [Display(Name = "VersionFrom_Display", ResourceType = typeof(HousingStructureResource))]
        public string FromVersion => $"{FromVersionA}.{FromVersionB}.{FromVersionC}.{FromVersionD}";

        /// <summary>
        /// Gets or sets the housing type.
        /// </summary>
        [Display(Name = "HousingType_Display", ResourceType = typeof(HousingTypeResource))]
        public HousingType HousingType
        {
            get => housingType;
            set
            {
                if (NotifyObjectExpression.Set(this, ref housingType, value))
                {
                    // Only refreshed when Set reports a change, so the same instance assigned
                    // again keeps the old id.
                    housingTypeId = value == null ? (short)0 : value.Id;
                }
            }
        }

        /// <summary>
        /// Gets or sets the list housing structure message of the housing structure.
        /// </summary>
        public List<HousingStructureMessage> ListHousingStructureMessage { get; set; }

        // --------------------------------------------------------------------
        //
        // Methods
        //
        // --------------------------------------------------------------------

        /// <summary>
        /// Creates the housing structure entity.
        /// </summary>
        /// <returns>The housing structure entity.</returns>
        public override HousingStructureEntity CreateEntity()
        {
            // ListHousingStructureMessage is not converted. Child messages must be saved
            // separately.
            return new HousingStructureEntity
            {
                Id = Id,
                Status = Status,
                FromVersionA = FromVersionA,
                FromVersionB = FromVersionB,
                FromVersionC = FromVersionC,
                FromVersionD = FromVersionD,
                HousingTypeId = housingTypeId
            };
        }
    }
}
