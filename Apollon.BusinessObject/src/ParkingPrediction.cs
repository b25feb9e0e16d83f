/*
 * Holds a predicted byte value with lower and upper byte bounds for a location on a given day. It
 * is loaded from a ParkingPredictionEntity plus a Parking object and written back by CreateEntity.
 * The location id sent to the entity comes from a private mirror that the LORMEVEXLocation setter
 * refreshes. Date is cut to midnight on every write.
 */
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;
using System;

namespace Apollon.BusinessObject
{
    public class ParkingPrediction : BaseBusinessObject<ParkingPredictionEntity>
    {
        /// <summary>
        /// All three values are bytes, so each lies between 0 and 255. No setter checks that
        /// ValueLower ≤ Value ≤ ValueUpper.
        /// </summary>
        private byte valueLower;
        private byte value;
        private byte valueUpper;
        private DateTime date;
        private int lormevexLocationId;
        private Parking lormevexLocation;

        public ParkingPrediction()
        {
            ValidationService = new ParkingPredictionValidation();
        }

        public ParkingPrediction(ParkingPredictionEntity entity, Parking lormevexLocation) : base(entity)
        {
            ValidationService = new ParkingPredictionValidation();

            Id = entity.Id;
            ValueLower = entity.ValueLower;
            Value = entity.Value;
            ValueUpper = entity.ValueUpper;
            Date = entity.Date;
            LORMEVEXLocation = lormevexLocation;
        }

        public int Id
        {
            get; set;
        }

        public byte ValueLower
        {
            get => valueLower;

            set
            {
                NotifyObjectExpression.Set(this, ref valueLower, value, nameof(ValueLower));
            }
        }

        public byte Value
        {
            get => value;

            set
            {
                // The setter's implicit value parameter shadows the field, so this.value is needed
                // to pass the field by ref.
                NotifyObjectExpression.Set(this, ref this.value, value, nameof(Value));
            }
        }

        public byte ValueUpper
        {
            get => valueUpper;

            set
            {
                NotifyObjectExpression.Set(this, ref valueUpper, value, nameof(ValueUpper));
            }
        }

        public DateTime Date
        {
            get => date;

            set
            {
                // Drops the time of day, so 14:35:20 on a given day becomes 00:00:00 on that day.
                // The new DateTime has Kind Unspecified, so a Utc or Local kind on the input is
                // lost. This also applies to values loaded by the constructor.
                value = new DateTime(value.Year, value.Month, value.Day, 0, 0, 0);
                NotifyObjectExpression.Set(this, ref date, value, nameof(Date));
            }
        }

        public Parking LORMEVEXLocation
        {
            get => lormevexLocation;

            set
            {
                // A null Parking gives 0. If Set returns false, the mirrored id keeps its earlier
                // value.
                if (NotifyObjectExpression.Set(this, ref lormevexLocation, value, nameof(LORMEVEXLocation)))
                    lormevexLocationId = value?.LORMEVEXLocationId ?? 0;
            }
        }

        public override ParkingPredictionEntity CreateEntity()
        {
            var entity = new ParkingPredictionEntity
            {
                Id = Id,
                ValueLower = ValueLower,
                Value = Value,
                ValueUpper = ValueUpper,
                Date = Date,
                LORMEVEXLocationId = lormevexLocationId,
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };

            return entity;
        }
    }
}
