using System;
using UnitsNet;
using DaldeZo.Library.QuantityUnits;
using DaldeZo.Library.QuantityUnits.Attributes.Default;

namespace FenteVel.Entities
{
    /// <summary>
    /// Recurrence
    /// </summary>
    public class RecurrenceEntity : BaseEntity
    {
        /// <summary>
        /// Backing field for EstimatedDistance.
        /// </summary>
        private Length estimatedDistance;

        #region Properties

        /// <summary>
        /// Unique identifier
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Type
        /// </summary>
        public RecurrenceType Type { get; set; }

        /// <summary>
        /// Estimated distance
        /// </summary>
        [CultureUnitSystemLengthDefault]
        public Length EstimatedDistance
        {
            // Returns the value already converted by the setter.
            get => estimatedDistance;
            // Every assigned length is converted to the current culture unit system before
            // storing, using the default attribute on this property.
            set => estimatedDistance = this.ToCurrentCultureUnitSystem(nameof(EstimatedDistance), value);
        }

        /// <summary>
        /// Start date
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// End date
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Person unique identifier
        /// </summary>
        public Guid PersonId { get; set; }

        /// <summary>
        /// Person linked to the entity
        /// </summary>
        public PersonEntity Person { get; set; }

        /// <summary>
        /// Vehicle unique identifier
        /// </summary>
        public Guid VehicleId { get; set; }

        /// <summary>
        /// Vehicle linked to the entity
        /// </summary>
        public VehicleEntity Vehicle { get; set; }

        /// <summary>
        /// Parking unique identifier
        /// </summary>
        public Guid ParkingId { get; set; }

        /// <summary>
        /// Parking linked to the entity
        /// </summary>
        public ParkingEntity Parking { get; set; }

        /// <summary>
        /// Contract unique identifier
        /// </summary>
        public Guid ContractId { get; set; }

        /// <summary>
        /// Contract linked to the entity
        /// </summary>
        public ContractEntity Contract { get; set; }

        /// <summary>
        /// Rate type unique identifier
        /// </summary>
        public Guid RateTypeId { get; set; }

        /// <summary>
        /// Rate type linked to the entity
        /// </summary>
        public RateTypeEntity RateType { get; set; }

        /// <summary>
        /// Recurrence model unique identifier
        /// </summary>
        public Guid RecurrenceModelId { get; set; }

        /// <summary>
        /// Recurrence model linked to the entity
        /// </summary>
        public RecurrenceModelEntity RecurrenceModel { get; set; }

        /// <summary>
        /// Reason given for the recurrence.
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// Maintenance category identified
        /// </summary>
        public Guid? MaintenanceCategoryId { get; set; }

        /// <summary>
        /// Maintenance category linked to the entity
        /// </summary>
        public MaintenanceCategoryEntity MaintenanceCategory { get; set; }

        /// <summary>
        /// Comment written by a manager.
        /// </summary>
        public string CommentManager { get; set; }

        /// <summary>
        /// Inactive recurrences are kept but switched off.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Activity center charged for the recurrence.
        /// </summary>
        public string ActivityCenter { get; set; }

        #endregion
    }
}
