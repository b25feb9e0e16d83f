namespace Apollon.Entities
{
    using TalraLor.Entities;
    using System;

    /// <summary>
    /// Vehicle as stored for statistics, unique by customer, organisation and id.
    /// </summary>
    public class VehicleDataEntity : BaseEntity
    {
        /// <summary>
        /// Identify the owner of the vehicle data
        /// </summary>
        public short PantheonCustomerId { get; set; }

        /// <summary>
        /// Identity the vehicle organisation
        /// </summary>
        public Guid OrganisationId { get; set; }

        /// <summary>
        /// Identity the vehicle parking
        /// </summary>
        public int LORMEVEXLocationId { get; set; }

        /// <summary>
        /// Identify a vehicle in a organisation
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Identify globally a vehicle
        /// </summary>
        public int RegistrationId { get; set; }

        /// <summary>
        /// The date of the vehicle data creation
        /// </summary>
        public DateTime CreationDate { get; set; }

        /// <summary>
        /// The vehicle parking entrance date
        /// </summary>
        public DateTime? ParkingEntranceDate { get; set; }

        /// <summary>
        /// The vehicle parking removal date
        /// </summary>
        public DateTime? ParkingRemovalDate { get; set; }

        /// <summary>
        /// The vehicle model
        /// </summary>
        public int VehicleModelId { get; set; }

        /// <summary>
        /// The vehicle type
        /// </summary>
        public short VehicleType { get; set; }

        /// <summary>
        /// The vehicle fuel type
        /// </summary>
        public short FuelType { get; set; }

        /// <summary>
        /// Two separate flags on the vehicle.
        /// </summary>
        public bool VehiSorti { get; set; }

        public bool VehiSupp { get; set; }

        /// <summary>
        /// Null while the vehicle has never been activated.
        /// </summary>
        public DateTime? LastActivationDate { get; set; }

        public DateTime? LastDeactivationDate { get; set; }

        public DateTime? FirstRegistrationDate { get; set; }

        public bool Connected { get; set; }

        /// <summary>
        /// Both values stay null when they are unknown.
        /// </summary>
        public decimal? Co2Emission { get; set; }

        public decimal? MixedConsumption { get; set; }

        /// <summary>
        /// Null when the capacity is unknown.
        /// </summary>
        public byte? Capacity { get; set; }
        public bool Status { get; set; }
        public bool IsEfleet { get; set; }
        public short? TankCapacity { get; set; }
        /// <summary>
        /// Current housing type; changes over time are stored in VehicleHousingTypeHistoryEntity.
        /// </summary>
        public HousingTypeEntityEnum HousingType { get; set; }
    }
}
