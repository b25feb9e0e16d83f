/*
 * Holds one statistics row for a location id and date, with start and end hours, a use rate, a use
 * time and a car availability figure. The entity constructor loads all seven values through the
 * notifying setters. CreateEntity writes them back together with the inherited CreatedDate and
 * UpdatedDate.
 */
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;
using System;

namespace Apollon.BusinessObject
{
    public class ParkingByMonthAndByTimeCombinationStatistics : BaseBusinessObject<ParkingByMonthAndByTimeCombinationStatisticsEntity>
    {
        private int lormeVexLocationId;
        private DateTime date;
        /// <summary>
        /// Neither hour setter checks a range or the order of StartHour against EndHour; any short
        /// is accepted and stored.
        /// </summary>
        private short startHour;
        private short endHour;
        /// <summary>
        /// UseRate is a double, while UseTime and CarAvailability are 64-bit integers. All three
        /// are copied to the entity unchanged.
        /// </summary>
        private double useRate;
        private long useTime;
        private long carAvailability;

        /// <summary>
        /// Only the validator is set. On a fresh object, CreateEntity writes Date as
        /// DateTime.MinValue and every numeric field as 0.
        /// </summary>
        public ParkingByMonthAndByTimeCombinationStatistics()
        {
            ValidationService = new ParkingByMonthAndByTimeCombinationStatisticsValidation();
        }

        public ParkingByMonthAndByTimeCombinationStatistics(ParkingByMonthAndByTimeCombinationStatisticsEntity entity) : base(entity)
        {
            ValidationService = new ParkingByMonthAndByTimeCombinationStatisticsValidation();

            LORMEVEXLocationId = entity.LORMEVEXLocationId;
            Date = entity.Date;
            StartHour = entity.StartHour;
            EndHour = entity.EndHour;
            UseRate = entity.UseRate;
            UseTime = entity.UseTime;
            CarAvailability = entity.CarAvailability;
        }

        public int LORMEVEXLocationId
        {
            get => lormeVexLocationId;

            set
            {
                NotifyObjectExpression.Set(this, ref lormeVexLocationId, value, nameof(LORMEVEXLocationId));
            }
        }

        /// <summary>
        /// Stored as given, including any time of day. Unlike ParkingPrediction.Date, this setter
        /// does not truncate to midnight.
        /// </summary>
        public DateTime Date
        {
            get => date;

            set
            {
                NotifyObjectExpression.Set(this, ref date, value, nameof(Date));
            }
        }

        public short StartHour
        {
            get => startHour;

            set
            {
                NotifyObjectExpression.Set(this, ref startHour, value, nameof(StartHour));
            }
        }

        public short EndHour
        {
            get => endHour;

            set
            {
                NotifyObjectExpression.Set(this, ref endHour, value, nameof(EndHour));
            }
        }

        public double UseRate
        {
            get => useRate;

            set
            {
                NotifyObjectExpression.Set(this, ref useRate, value, nameof(UseRate));
            }
        }

        public long UseTime
        {
            get => useTime;

            set
            {
                NotifyObjectExpression.Set(this, ref useTime, value, nameof(UseTime));
            }
        }

        public long CarAvailability
        {
            get => carAvailability;

            set
            {
                NotifyObjectExpression.Set(this, ref carAvailability, value, nameof(CarAvailability));
            }
        }

        /// <summary>
        /// Creates a new entity on each call, so later changes to this object do not touch an
        /// entity already returned.
        /// </summary>
        public override ParkingByMonthAndByTimeCombinationStatisticsEntity CreateEntity()
        {
            var entity = new ParkingByMonthAndByTimeCombinationStatisticsEntity
            {
                LORMEVEXLocationId = LORMEVEXLocationId,
                Date = Date,
                StartHour = StartHour,
                EndHour = EndHour,
                UseRate = UseRate,
                UseTime = UseTime,
                CarAvailability = CarAvailability,
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };

            return entity;
        }
    }
}
