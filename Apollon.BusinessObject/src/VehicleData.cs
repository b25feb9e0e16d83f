/*
 * Represents one vehicle record as a business object over VehicleDataEntity. It holds identity,
 * dates, model and fuel codes, flags, consumption figures and a HousingTypeEntityEnum. The entity
 * constructor runs the base constructor, sets VehicleDataValidation and copies all twenty-four
 * members through their setters. CreateEntity writes them into a new entity, adding the inherited
 * CreatedDate and UpdatedDate. Every setter routes through NotifyObjectExpression.Set with the
 * property name, and nothing here derives one member from another.
 */
using System;
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;
using TalraLor.Entities;

namespace Apollon.BusinessObject
{
    /// <summary>
    /// One vehicle as kept for statistics; sent by LogVehicleData.
    /// </summary>
    public class VehicleData : BaseBusinessObject<VehicleDataEntity>
    {
        #region properties
        /// <summary>
        /// PantheonCustomerId is a short, so it holds values from -32768 to 32767 only.
        /// </summary>
        private short pantheonCustomerId;
        public short PantheonCustomerId { get => pantheonCustomerId; set => NotifyObjectExpression.Set(this, ref pantheonCustomerId, value, nameof(PantheonCustomerId)); }

        private Guid organisationId;
        public Guid OrganisationId { get => organisationId; set => NotifyObjectExpression.Set(this, ref organisationId, value, nameof(OrganisationId)); }

        private int lormeVexLocationId;
        public int LORMEVEXLocationId { get => lormeVexLocationId; set => NotifyObjectExpression.Set(this, ref lormeVexLocationId, value, nameof(LORMEVEXLocationId)); }

        /// <summary>
        /// Id and RegistrationId are separate ints, both copied as given, with no link enforced
        /// between them.
        /// </summary>
        private int id;
        public int Id { get => id; set => NotifyObjectExpression.Set(this, ref id, value, nameof(Id)); }

        private int registrationId;
        public int RegistrationId { get => registrationId; set => NotifyObjectExpression.Set(this, ref registrationId, value, nameof(RegistrationId)); }

        /// <summary>
        /// CreationDate is a member of this class and is distinct from the inherited CreatedDate;
        /// CreateEntity writes both, each from its own source.
        /// </summary>
        private DateTime creationDate;
        public DateTime CreationDate { get => creationDate; set => NotifyObjectExpression.Set(this, ref creationDate, value, nameof(CreationDate)); }

        /// <summary>
        /// ParkingEntranceDate and ParkingRemovalDate are nullable, so null stays null in both
        /// conversions, and their order is not checked here.
        /// </summary>
        private DateTime? parkingEntranceDate;
        public DateTime? ParkingEntranceDate { get => parkingEntranceDate; set => NotifyObjectExpression.Set(this, ref parkingEntranceDate, value, nameof(ParkingEntranceDate)); }

        private DateTime? parkingRemovalDate;
        public DateTime? ParkingRemovalDate { get => parkingRemovalDate; set => NotifyObjectExpression.Set(this, ref parkingRemovalDate, value, nameof(ParkingRemovalDate)); }

        private int vehicleModelId;
        public int VehicleModelId { get => vehicleModelId; set => NotifyObjectExpression.Set(this, ref vehicleModelId, value, nameof(VehicleModelId)); }

        private short vehicleType;
        public short VehicleType { get => vehicleType; set => NotifyObjectExpression.Set(this, ref vehicleType, value, nameof(VehicleType)); }

        private short fuelType;
        public short FuelType { get => fuelType; set => NotifyObjectExpression.Set(this, ref fuelType, value, nameof(FuelType)); }

        /// <summary>
        /// VehiSorti and VehiSupp are plain bool flags with no link to each other or to Status in
        /// this class.
        /// </summary>
        private bool vehiSorti;
        public bool VehiSorti { get => vehiSorti; set => NotifyObjectExpression.Set(this, ref vehiSorti, value, nameof(VehiSorti)); }

        private bool vehiSupp;
        public bool VehiSupp { get => vehiSupp; set => NotifyObjectExpression.Set(this, ref vehiSupp, value, nameof(VehiSupp)); }

        /// <summary>
        /// LastActivationDate and LastDeactivationDate are independent nullable dates; which one is
        /// later is not worked out here.
        /// </summary>
        private DateTime? lastActivationDate;
        public DateTime? LastActivationDate { get => lastActivationDate; set => NotifyObjectExpression.Set(this, ref lastActivationDate, value, nameof(LastActivationDate)); }

        private DateTime? lastDeactivationDate;
        public DateTime? LastDeactivationDate { get => lastDeactivationDate; set => NotifyObjectExpression.Set(this, ref lastDeactivationDate, value, nameof(LastDeactivationDate)); }

        private DateTime? firstRegistrationDate;
        public DateTime? FirstRegistrationDate { get => firstRegistrationDate; set => NotifyObjectExpression.Set(this, ref firstRegistrationDate, value, nameof(FirstRegistrationDate)); }

        private bool connected;
        public bool Connected { get => connected; set => NotifyObjectExpression.Set(this, ref connected, value, nameof(Connected)); }

        /// <summary>
        /// Co2Emission and MixedConsumption are nullable decimals, unlike the non-null totals in
        /// VehicleDailyData, and a null is never turned into 0 here.
        /// </summary>
        private decimal? co2Emission;
        public decimal? Co2Emission { get => co2Emission; set => NotifyObjectExpression.Set(this, ref co2Emission, value, nameof(Co2Emission)); }

        private decimal? mixedConsumption;
        public decimal? MixedConsumption { get => mixedConsumption; set => NotifyObjectExpression.Set(this, ref mixedConsumption, value, nameof(MixedConsumption)); }

        /// <summary>
        /// Capacity is a nullable byte, so any present value is limited to 0 to 255.
        /// </summary>
        private byte? capacity;
        public byte? Capacity { get => capacity; set => NotifyObjectExpression.Set(this, ref capacity, value, nameof(Capacity)); }

        private bool status;
        public bool Status { get => status; set => NotifyObjectExpression.Set(this, ref status, value, nameof(Status)); }

        private bool isEfleet;
        public bool IsEfleet { get => isEfleet; set => NotifyObjectExpression.Set(this, ref isEfleet, value, nameof(IsEfleet)); }

        /// <summary>
        /// TankCapacity is a nullable short, a wider type than Capacity.
        /// </summary>
        private short? tankCapacity;
        public short? TankCapacity { get => tankCapacity; set => NotifyObjectExpression.Set(this, ref tankCapacity, value, nameof(TankCapacity)); }

        /// <summary>
        /// The field is a non-nullable enum, so it holds the HousingTypeEntityEnum value 0 until it
        /// is set.
        /// </summary>
        private HousingTypeEntityEnum housingType;
        public HousingTypeEntityEnum HousingType { get => housingType; set => NotifyObjectExpression.Set(this, ref housingType, value, nameof(HousingType)); }
        #endregion

        #region constructor

        public VehicleData() { ValidationService = new VehicleDataValidation(); }

        /// <summary>
        /// The base constructor receives the entity before any member is copied, and
        /// ValidationService is set before the setters run. A null entity is not checked in this
        /// body.
        /// </summary>
        public VehicleData(VehicleDataEntity entity) : base(entity)
        {
            ValidationService = new VehicleDataValidation();

            PantheonCustomerId = entity.PantheonCustomerId;
            OrganisationId = entity.OrganisationId;
            LORMEVEXLocationId = entity.LORMEVEXLocationId;
            Id = entity.Id;
            RegistrationId = entity.RegistrationId;
            CreationDate = entity.CreationDate;
            ParkingEntranceDate = entity.ParkingEntranceDate;
            ParkingRemovalDate = entity.ParkingRemovalDate;
            VehicleModelId = entity.VehicleModelId;
            VehicleType = entity.VehicleType;
            FuelType = entity.FuelType;
            VehiSorti = entity.VehiSorti;
            VehiSupp = entity.VehiSupp;
            LastActivationDate = entity.LastActivationDate;
            LastDeactivationDate = entity.LastDeactivationDate;
            FirstRegistrationDate = entity.FirstRegistrationDate;
            Connected = entity.Connected;
            Co2Emission = entity.Co2Emission;
            MixedConsumption = entity.MixedConsumption;
            Capacity = entity.Capacity;
            Status = entity.Status;
            IsEfleet = entity.IsEfleet;
            TankCapacity = entity.TankCapacity;
            HousingType = entity.HousingType;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The member order in this initializer follows the constructor. Keeping both lists in step
        /// is what makes a round trip lossless for the members declared here.
        /// </summary>
        public override VehicleDataEntity CreateEntity()
        {
            return new VehicleDataEntity
            {
                PantheonCustomerId = PantheonCustomerId,
                OrganisationId = OrganisationId,
                LORMEVEXLocationId = LORMEVEXLocationId,
                Id = Id,
                RegistrationId = RegistrationId,
                CreationDate = CreationDate,
                ParkingEntranceDate = ParkingEntranceDate,
                ParkingRemovalDate = ParkingRemovalDate,
                VehicleModelId = VehicleModelId,
                VehicleType = VehicleType,
                FuelType = FuelType,
                VehiSorti = VehiSorti,
                VehiSupp = VehiSupp,
                LastActivationDate = LastActivationDate,
                LastDeactivationDate = LastDeactivationDate,
                FirstRegistrationDate = FirstRegistrationDate,
                Connected = Connected,
                Co2Emission = Co2Emission,
                MixedConsumption = MixedConsumption,
                Capacity = Capacity,
                Status = Status,
                IsEfleet = IsEfleet,
                TankCapacity = TankCapacity,
                HousingType = HousingType,
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };
        }

        #endregion
    }
}
