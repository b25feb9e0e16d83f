/*
 * Carries per-vehicle, per-date figures as a business object over VehicleDailyDataEntity: use
 * time, distance, revenue, availability, consumption and CO2 totals. Construction from an entity
 * runs the base constructor, attaches VehicleDailyDataValidation, then copies all fifteen members
 * through the setters. CreateEntity copies them into a new entity together with the inherited
 * CreatedDate and UpdatedDate. Every setter hands its field and name to
 * NotifyObjectExpression.Set. No member is computed from another here, so totals and working-hours
 * figures are stored exactly as given.
 */
using System;
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;

namespace Apollon.BusinessObject
{
    /// <summary>
    /// Business object class for the Vehicle Daily Data.
    /// </summary>
    public class VehicleDailyData : BaseBusinessObject<VehicleDailyDataEntity>
    {
        #region properties
        private int lormeVexLocationId;
        public int LORMEVEXLocationId { get => lormeVexLocationId; set => NotifyObjectExpression.Set(this, ref lormeVexLocationId, value, nameof(LORMEVEXLocationId)); }

        private int registrationId;
        public int RegistrationId { get => registrationId; set => NotifyObjectExpression.Set(this, ref registrationId, value, nameof(RegistrationId)); }

        private int vehicleModelId;
        public int VehicleModelId { get => vehicleModelId; set => NotifyObjectExpression.Set(this, ref vehicleModelId, value, nameof(VehicleModelId)); }

        private DateTime date;
        public DateTime Date { get => date; set => NotifyObjectExpression.Set(this, ref date, value, nameof(Date)); }

        /// <summary>
        /// VehicleType and FuelType are non-nullable short codes here, so an unset value reads as
        /// 0.
        /// </summary>
        private short vehicleType;
        public short VehicleType { get => vehicleType; set => NotifyObjectExpression.Set(this, ref vehicleType, value, nameof(VehicleType)); }

        private short fuelType;
        public short FuelType { get => fuelType; set => NotifyObjectExpression.Set(this, ref fuelType, value, nameof(FuelType)); }

        /// <summary>
        /// UseTime and WorkingHoursUseTime are separate ints, and nothing in this class checks that
        /// WorkingHoursUseTime stays at or below UseTime.
        /// </summary>
        private int useTime;
        public int UseTime { get => useTime; set => NotifyObjectExpression.Set(this, ref useTime, value, nameof(UseTime)); }

        private int workingHoursUseTime;
        public int WorkingHoursUseTime { get => workingHoursUseTime; set => NotifyObjectExpression.Set(this, ref workingHoursUseTime, value, nameof(WorkingHoursUseTime)); }

        /// <summary>
        /// TravelledDistance is a double, while revenue, consumption and CO2 use decimal. Combining
        /// them in arithmetic needs an explicit cast, since C# has no implicit conversion between
        /// double and decimal.
        /// </summary>
        private double travelledDistance;
        public double TravelledDistance { get => travelledDistance; set => NotifyObjectExpression.Set(this, ref travelledDistance, value, nameof(TravelledDistance)); }

        /// <summary>
        /// PersonalRevenue and ProfessionalRevenue are kept as two decimals with no stored total,
        /// so any sum must be computed by the caller.
        /// </summary>
        private decimal personalRevenue;
        public decimal PersonalRevenue { get => personalRevenue; set => NotifyObjectExpression.Set(this, ref personalRevenue, value, nameof(PersonalRevenue)); }

        private decimal professionalRevenue;
        public decimal ProfessionalRevenue { get => professionalRevenue; set => NotifyObjectExpression.Set(this, ref professionalRevenue, value, nameof(ProfessionalRevenue)); }

        /// <summary>
        /// CarAvailability and WorkingHoursCarAvailability pair the same way as the two use-time
        /// members; each is an int stored exactly as set.
        /// </summary>
        private int carAvailability;
        public int CarAvailability { get => carAvailability; set => NotifyObjectExpression.Set(this, ref carAvailability, value, nameof(CarAvailability)); }

        private int workingHoursCarAvailability;
        public int WorkingHoursCarAvailability { get => workingHoursCarAvailability; set => NotifyObjectExpression.Set(this, ref workingHoursCarAvailability, value, nameof(WorkingHoursCarAvailability)); }

        private decimal totalMixedConsumption;
        public decimal TotalMixedConsumption { get => totalMixedConsumption; set => NotifyObjectExpression.Set(this, ref totalMixedConsumption, value, nameof(TotalMixedConsumption)); }

        private decimal totalCo2Emission;
        public decimal TotalCo2Emission { get => totalCo2Emission; set => NotifyObjectExpression.Set(this, ref totalCo2Emission, value, nameof(TotalCo2Emission)); }
        #endregion

        #region constructor

        public VehicleDailyData() { ValidationService = new VehicleDailyDataValidation(); }

        /// <summary>
        /// Copies happen after base(entity) and after ValidationService is set, one setter call per
        /// member. A member added to the entity must also be added here and in CreateEntity, or it
        /// is dropped.
        /// </summary>
        public VehicleDailyData(VehicleDailyDataEntity entity) : base(entity)
        {
            ValidationService = new VehicleDailyDataValidation();

            LORMEVEXLocationId = entity.LORMEVEXLocationId;
            RegistrationId = entity.RegistrationId;
            VehicleModelId = entity.VehicleModelId;
            Date = entity.Date;
            VehicleType = entity.VehicleType;
            FuelType = entity.FuelType;
            UseTime = entity.UseTime;
            WorkingHoursUseTime = entity.WorkingHoursUseTime;
            TravelledDistance = entity.TravelledDistance;
            PersonalRevenue = entity.PersonalRevenue;
            ProfessionalRevenue = entity.ProfessionalRevenue;
            CarAvailability = entity.CarAvailability;
            WorkingHoursCarAvailability = entity.WorkingHoursCarAvailability;
            TotalMixedConsumption = entity.TotalMixedConsumption;
            TotalCo2Emission = entity.TotalCo2Emission;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each call returns a new entity, so later edits to this object do not change entities
        /// already produced.
        /// </summary>
        public override VehicleDailyDataEntity CreateEntity()
        {
            return new VehicleDailyDataEntity
            {
                LORMEVEXLocationId = LORMEVEXLocationId,
                RegistrationId = RegistrationId,
                VehicleModelId = VehicleModelId,
                Date = Date,
                VehicleType = VehicleType,
                FuelType = FuelType,
                UseTime = UseTime,
                WorkingHoursUseTime = WorkingHoursUseTime,
                TravelledDistance = TravelledDistance,
                PersonalRevenue = PersonalRevenue,
                ProfessionalRevenue = ProfessionalRevenue,
                CarAvailability = CarAvailability,
                WorkingHoursCarAvailability = WorkingHoursCarAvailability,
                TotalMixedConsumption = TotalMixedConsumption,
                TotalCo2Emission = TotalCo2Emission,
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };
        }

        #endregion
    }
}
