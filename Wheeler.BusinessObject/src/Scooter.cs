/*
 * Wraps a ScooterEntity as a business object holding a single nullable charging time, with
 * ScooterValidation as its validation service. The entity constructor copies ChargingTime in, and
 * CreateEntity builds a new ScooterEntity from it plus the creation and update dates.
 */
using System.ComponentModel.DataAnnotations;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using Wheeler.BusinessObject.Resources;
using Wheeler.BusinessObject.Validation;
using Wheeler.Entities;

namespace Wheeler.BusinessObject
{
    public class Scooter : BaseBusinessObject<ScooterEntity>
    {
        public Scooter()
        {
            ValidationService = new ScooterValidation();
        }

        public Scooter(ScooterEntity entity) : base(entity)
        {
            ValidationService = new ScooterValidation();
            this.ChargingTime = entity.ChargingTime;
        }


        private short? chargingTime;
        [Display(Name = nameof(ScooterResource.ChargingTime_Display), ResourceType = typeof(ScooterResource))]
        public short? ChargingTime
        {
            get => chargingTime;
            set => this.Set(ref chargingTime, value);
        }
        
        /// <summary>
        /// Builds a fresh entity on each call, so later changes to this object do not reach an
        /// entity already returned.
        /// </summary>
        public override ScooterEntity CreateEntity()
        {
            var result = new ScooterEntity
            {
                ChargingTime = this.ChargingTime,
            };
            result.CreatedDate = this.CreatedDate;
            result.UpdatedDate = this.UpdatedDate;
            return result;
        }
    }
}
