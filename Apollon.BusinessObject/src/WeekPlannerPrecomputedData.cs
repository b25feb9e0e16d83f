/*
 * Represents one precomputed booking-start count as a business object that converts to and from
 * WeekPlannerPrecomputedDataEntity. Every property setter goes through Set with its own property
 * name, so changes to the location id, period, day of week, hour or count are all routed the same
 * way. The object converts back to an entity only through CreateEntity.
 */
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;

namespace Apollon.BusinessObject
{
    /// <summary>
    /// A precomputed booking-start count for one LORMEVEXLocationId, Period, DayOfWeek and Hour.
    /// ValidationService is set in both constructors, so both creation paths validate the same way.
    /// </summary>
    public class WeekPlannerPrecomputedData : BaseBusinessObject<WeekPlannerPrecomputedDataEntity>
    {
        private int lormeVexLocationId;
        private int period;
        private DayOfWeek dayOfWeek;
        private int hour;
        private long bookingStartCount;

        public WeekPlannerPrecomputedData()
        {
            this.ValidationService = new WeekPlannerPrecomputedDataValidation();
        }

        public WeekPlannerPrecomputedData(WeekPlannerPrecomputedDataEntity entity) : base(entity)
        {
            // ValidationService is assigned first, before any property setter runs.
            this.ValidationService = new WeekPlannerPrecomputedDataValidation();

            this.LORMEVEXLocationId = entity.LORMEVEXLocationId;
            this.Period = entity.Period;
            this.DayOfWeek = entity.DayOfWeek;
            this.Hour = entity.Hour;
            this.BookingStartCount = entity.BookingStartCount;
        }

        public int LORMEVEXLocationId
        {
            get { return this.lormeVexLocationId; }
            set { this.Set(ref this.lormeVexLocationId, value, nameof(this.LORMEVEXLocationId)); }
        }

        public int Period
        {
            get { return this.period; }
            set { this.Set(ref this.period, value, nameof(this.Period)); }
        }

        public DayOfWeek DayOfWeek
        {
            get { return this.dayOfWeek; }
            set { this.Set(ref this.dayOfWeek, value, nameof(this.DayOfWeek)); }
        }

        public int Hour
        {
            get { return this.hour; }
            set { this.Set(ref this.hour, value, nameof(this.Hour)); }
        }

        /// <summary>
        /// The count is 64-bit, matching the Int64 copied from the entity in the constructor.
        /// </summary>
        public Int64 BookingStartCount
        {
            get { return this.bookingStartCount; }
            set { this.Set(ref this.bookingStartCount, value, nameof(this.BookingStartCount)); }
        }

        /// <summary>
        /// No Id is set: the new entity receives the location id, period, day of week, hour and
        /// count, and then the base object's CreatedDate and UpdatedDate are copied after the
        /// initializer.
        /// </summary>
        public override WeekPlannerPrecomputedDataEntity CreateEntity()
        {
            WeekPlannerPrecomputedDataEntity entity = new WeekPlannerPrecomputedDataEntity
            {
                LORMEVEXLocationId = this.LORMEVEXLocationId,
                Period = this.Period,
                DayOfWeek = this.DayOfWeek,
                Hour = this.Hour,
                BookingStartCount = this.BookingStartCount
            };

            entity.CreatedDate = CreatedDate;
            entity.UpdatedDate = UpdatedDate;
            return entity;
        }
    }
}
