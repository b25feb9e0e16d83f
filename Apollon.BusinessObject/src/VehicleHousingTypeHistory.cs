/*
 * Records the housing type of one registration from a given date, as a business object over
 * VehicleHousingTypeHistoryEntity. The entity constructor runs the base constructor, attaches
 * VehicleHousingTypeHistoryValidation and copies Id, RegistrationId, Date and HousingType through
 * their setters. CreateEntity returns a new entity with those four members and the inherited
 * CreatedDate and UpdatedDate.
 */
using System;
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;
using TalraLor.Entities;

namespace Apollon.BusinessObject
{
    /// <summary>
    /// Housing type of a vehicle from a given date; sent by LogVehicleHousingTypeHistory.
    /// </summary>
    public class VehicleHousingTypeHistory : BaseBusinessObject<VehicleHousingTypeHistoryEntity>
    {
        #region properties
        private int id;
        public int Id { get => id; set => NotifyObjectExpression.Set(this, ref id, value, nameof(Id)); }

        private int registrationId;
        public int RegistrationId { get => registrationId; set => NotifyObjectExpression.Set(this, ref registrationId, value, nameof(RegistrationId)); }

        private DateTime date;
        public DateTime Date { get => date; set => NotifyObjectExpression.Set(this, ref date, value, nameof(Date)); }

        /// <summary>
        /// Uses the same HousingTypeEntityEnum as VehicleData.HousingType, so values copy between
        /// them without conversion. An unset field holds the enum value 0.
        /// </summary>
        private HousingTypeEntityEnum housingType;
        public HousingTypeEntityEnum HousingType { get => housingType; set => NotifyObjectExpression.Set(this, ref housingType, value, nameof(HousingType)); }
        #endregion

        #region constructor

        public VehicleHousingTypeHistory() { ValidationService = new VehicleHousingTypeHistoryValidation(); }

        public VehicleHousingTypeHistory(VehicleHousingTypeHistoryEntity entity) : base(entity)
        {
            ValidationService = new VehicleHousingTypeHistoryValidation();

            Id = entity.Id;
            RegistrationId = entity.RegistrationId;
            Date = entity.Date;
            HousingType = entity.HousingType;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each call yields a fresh entity, and nothing here orders or deduplicates entries by
        /// Date.
        /// </summary>
        public override VehicleHousingTypeHistoryEntity CreateEntity()
        {
            return new VehicleHousingTypeHistoryEntity
            {
                Id = Id,
                RegistrationId = RegistrationId,
                Date = Date,
                HousingType = HousingType,
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };
        }

        #endregion
    }
}
