/*
 * Wraps VehicleAvailabilityDataEntity as a business object with four members: a location id, a
 * registration id, a date and an integer change. The entity constructor copies them through the
 * setters after the base constructor runs. CreateEntity copies them back into a new entity along
 * with the inherited CreatedDate and UpdatedDate. Writes go through NotifyObjectExpression.Set
 * with each property's name, and both constructors attach VehicleAvailabilityDataValidation.
 */
using System;
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;

namespace Apollon.BusinessObject
{
    /// <summary>
    /// Change of availability of one vehicle on a date.
    /// </summary>
    public class VehicleAvailabilityData : BaseBusinessObject<VehicleAvailabilityDataEntity>
    {
        #region properties
        /// <summary>
        /// The field is spelled lormeVexLocationId while the property uses LORMEVEXLocationId; the
        /// name string passed to Set comes from nameof of the property, not from the field.
        /// </summary>
        private int lormeVexLocationId;
        public int LORMEVEXLocationId { get => lormeVexLocationId; set => NotifyObjectExpression.Set(this, ref lormeVexLocationId, value, nameof(LORMEVEXLocationId)); }

        private int registrationId;
        public int RegistrationId { get => registrationId; set => NotifyObjectExpression.Set(this, ref registrationId, value, nameof(RegistrationId)); }

        private DateTime date;
        public DateTime Date { get => date; set => NotifyObjectExpression.Set(this, ref date, value, nameof(Date)); }

        /// <summary>
        /// AvailabilityChange is a signed int, so it can hold negative as well as positive values,
        /// and nothing here limits its range.
        /// </summary>
        private int availabilityChange;
        public int AvailabilityChange { get => availabilityChange; set => NotifyObjectExpression.Set(this, ref availabilityChange, value, nameof(AvailabilityChange)); }
        #endregion

        #region constructor

        public VehicleAvailabilityData() { ValidationService = new VehicleAvailabilityDataValidation(); }

        public VehicleAvailabilityData(VehicleAvailabilityDataEntity entity) : base(entity)
        {
            ValidationService = new VehicleAvailabilityDataValidation();

            LORMEVEXLocationId = entity.LORMEVEXLocationId;
            RegistrationId = entity.RegistrationId;
            Date = entity.Date;
            AvailabilityChange = entity.AvailabilityChange;
        }

        #endregion

        #region Methods

        public override VehicleAvailabilityDataEntity CreateEntity()
        {
            return new VehicleAvailabilityDataEntity
            {
                LORMEVEXLocationId = LORMEVEXLocationId,
                RegistrationId = RegistrationId,
                Date = Date,
                AvailabilityChange = AvailabilityChange,
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };
        }

        #endregion
    }
}
