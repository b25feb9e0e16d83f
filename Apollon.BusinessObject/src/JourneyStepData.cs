/*
 * Wraps the fields of a JourneyStepDataEntity: an id, a booking Guid, a short step number, a
 * location id, an outbound date and a nullable return date. Each property write goes through
 * NotifyObjectExpression.Set rather than straight into its backing field. The entity constructor
 * loads every value through those setters, and CreateEntity copies the current values back into a
 * new entity together with the inherited CreatedDate and UpdatedDate.
 */
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;
using System;

namespace Apollon.BusinessObject
{
    public class JourneyStepData : BaseBusinessObject<JourneyStepDataEntity>
    {
        private int id;
        private Guid bookingId;
        private short step;
        private int lormevexLocationId;
        private DateTime outboundDate;
        private DateTime? returnDate;

        /// <summary>
        /// Only the validator is set, so every field keeps its type default: Id and
        /// LormevexLocationId 0, BookingId Guid.Empty, Step 0, OutboundDate DateTime.MinValue and
        /// ReturnDate null.
        /// </summary>
        public JourneyStepData()
        {
            ValidationService = new JourneyStepDataValidation();
        }

        /// <summary>
        /// Copies each entity value through its property setter rather than into the backing field,
        /// and assigns the validator last.
        /// </summary>
        public JourneyStepData(JourneyStepDataEntity entity) : base(entity)
        {
            Id = entity.Id;
            BookingId = entity.BookingId;
            Step = entity.Step;
            LormevexLocationId = entity.LormevexLocationId;
            OutboundDate = entity.OutboundDate;
            ReturnDate = entity.ReturnDate;

            ValidationService = new JourneyStepDataValidation();
        }

        public int Id
        {
            get => id;

            set
            {
                NotifyObjectExpression.Set(this, ref id, value, nameof(Id));
            }
        }

        public Guid BookingId
        {
            get => bookingId;

            set
            {
                NotifyObjectExpression.Set(this, ref bookingId, value, nameof(BookingId));
            }
        }

        public short Step
        {
            get => step;

            set
            {
                NotifyObjectExpression.Set(this, ref step, value, nameof(Step));
            }
        }

        public int LormevexLocationId
        {
            get => lormevexLocationId;

            set
            {
                NotifyObjectExpression.Set(this, ref lormevexLocationId, value, nameof(LormevexLocationId));
            }
        }

        public DateTime OutboundDate
        {
            get => outboundDate;

            set
            {
                NotifyObjectExpression.Set(this, ref outboundDate, value, nameof(OutboundDate));
            }
        }

        /// <summary>
        /// Null means no return date; CreateEntity passes null through to the entity unchanged.
        /// </summary>
        public DateTime? ReturnDate
        {
            get => returnDate;

            set
            {
                NotifyObjectExpression.Set(this, ref returnDate, value, nameof(ReturnDate));
            }
        }

        /// <summary>
        /// Builds a fresh entity from the current property values on every call. CreatedDate and
        /// UpdatedDate are inherited and are never set anywhere in this class.
        /// </summary>
        public override JourneyStepDataEntity CreateEntity()
        {
            var entity = new JourneyStepDataEntity
            {
                Id = Id,
                BookingId = BookingId,
                Step = Step,
                LormevexLocationId = LormevexLocationId,
                OutboundDate = OutboundDate,
                ReturnDate = ReturnDate,
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };

            return entity;
        }
    }
}
