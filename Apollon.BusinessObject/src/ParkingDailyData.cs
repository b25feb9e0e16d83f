/*
 * Wraps a ParkingDailyDataEntity for a location id and date. It carries booking start and end
 * counts, lateness and no-show counts, personal and professional revenue, a saturation count,
 * duration, percentage and end flag, used and active vehicle counts, and an unsuccessful research
 * count. Each property writes through NotifyObjectExpression.Set. The entity constructor loads all
 * fifteen values through those setters, and CreateEntity copies them back with the inherited
 * CreatedDate and UpdatedDate. Nothing in the class derives one figure from another; every value
 * arrives already computed.
 */
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;
using System;

namespace Apollon.BusinessObject
{
    public class ParkingDailyData : BaseBusinessObject<ParkingDailyDataEntity>
    {
        private int lormeVexLocationId;
        private DateTime date;
        private int latenessCount;
        private int noShowCount;
        private int bookingStartsCount;
        private int bookingEndsCount;
        /// <summary>
        /// The revenue fields are decimal, so amounts keep their exact base-10 digits through the
        /// round trip to the entity.
        /// </summary>
        private decimal personalRevenue;
        private decimal professionalRevenue;
        private int saturationCount;
        /// <summary>
        /// An int with no unit stated in this class. It is set independently of SaturationCount and
        /// EndsWithSaturation.
        /// </summary>
        private int saturationDuration;
        private bool endsWithSaturation;
        private int numberOfUsedVehicle;
        private int numberOfActiveVehicle;
        /// <summary>
        /// Stored as a decimal and written as given. No scale is applied, so whether it holds a
        /// fraction or a whole percentage depends on whoever fills it.
        /// </summary>
        private decimal saturationPercentage;
        private int numberOfUnsuccessfulResearch;

        /// <summary>
        /// Only the validator is set. A new instance has every count and amount at 0, Date at
        /// DateTime.MinValue and EndsWithSaturation false.
        /// </summary>
        public ParkingDailyData()
        {
            ValidationService = new ParkingDailyDataValidation();
        }

        /// <summary>
        /// The validator is assigned first. Then each of the fifteen entity values goes through its
        /// property setter, in the same order as the fields are declared.
        /// </summary>
        public ParkingDailyData(ParkingDailyDataEntity entity) : base(entity)
        {
            ValidationService = new ParkingDailyDataValidation();

            LORMEVEXLocationId = entity.LORMEVEXLocationId;
            Date = entity.Date;
            LatenessCount = entity.LatenessCount;
            NoShowCount = entity.NoShowCount;
            BookingStartsCount = entity.BookingStartsCount;
            BookingEndsCount = entity.BookingEndsCount;
            PersonalRevenue = entity.PersonalRevenue;
            ProfessionalRevenue = entity.ProfessionalRevenue;
            SaturationCount = entity.SaturationCount;
            SaturationDuration = entity.SaturationDuration;
            EndsWithSaturation = entity.EndsWithSaturation;
            NumberOfUsedVehicle = entity.NumberOfUsedVehicle;
            NumberOfActiveVehicle = entity.NumberOfActiveVehicle;
            SaturationPercentage = entity.SaturationPercentage;
            NumberOfUnsuccessfulResearch = entity.NumberOfUnsuccessfulResearch;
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
        /// Kept with whatever time of day it carries; no truncation happens here.
        /// </summary>
        public DateTime Date
        {
            get => date;

            set
            {
                NotifyObjectExpression.Set(this, ref date, value, nameof(Date));
            }
        }

        /// <summary>
        /// The counts are plain ints with no lower bound enforced in their setters, so a negative
        /// value is stored and exported as is.
        /// </summary>
        public int LatenessCount
        {
            get => latenessCount;

            set
            {
                NotifyObjectExpression.Set(this, ref latenessCount, value, nameof(LatenessCount));
            }
        }

        public int NoShowCount
        {
            get => noShowCount;

            set
            {
                NotifyObjectExpression.Set(this, ref noShowCount, value, nameof(NoShowCount));
            }
        }

        public int BookingStartsCount
        {
            get => bookingStartsCount;

            set
            {
                NotifyObjectExpression.Set(this, ref bookingStartsCount, value, nameof(BookingStartsCount));
            }
        }

        public int BookingEndsCount
        {
            get => bookingEndsCount;

            set
            {
                NotifyObjectExpression.Set(this, ref bookingEndsCount, value, nameof(BookingEndsCount));
            }
        }

        public decimal PersonalRevenue
        {
            get => personalRevenue;

            set
            {
                NotifyObjectExpression.Set(this, ref personalRevenue, value, nameof(PersonalRevenue));
            }
        }

        public decimal ProfessionalRevenue
        {
            get => professionalRevenue;

            set
            {
                NotifyObjectExpression.Set(this, ref professionalRevenue, value, nameof(ProfessionalRevenue));
            }
        }

        public int SaturationCount
        {
            get => saturationCount;

            set
            {
                NotifyObjectExpression.Set(this, ref saturationCount, value, nameof(SaturationCount));
            }
        }

        public int SaturationDuration
        {
            get => saturationDuration;

            set
            {
                NotifyObjectExpression.Set(this, ref saturationDuration, value, nameof(SaturationDuration));
            }
        }

        /// <summary>
        /// A bool that defaults to false and is copied straight to the entity's EndsWithSaturation.
        /// </summary>
        public bool EndsWithSaturation
        {
            get => endsWithSaturation;

            set
            {
                NotifyObjectExpression.Set(this, ref endsWithSaturation, value, nameof(EndsWithSaturation));
            }
        }

        /// <summary>
        /// NumberOfUsedVehicle and NumberOfActiveVehicle are separate inputs. The class does not
        /// check that the used count stays within the active count.
        /// </summary>
        public int NumberOfUsedVehicle
        {
            get => numberOfUsedVehicle;

            set
            {
                NotifyObjectExpression.Set(this, ref numberOfUsedVehicle, value, nameof(NumberOfUsedVehicle));
            }
        }

        public int NumberOfActiveVehicle
        {
            get => numberOfActiveVehicle;

            set
            {
                NotifyObjectExpression.Set(this, ref numberOfActiveVehicle, value, nameof(NumberOfActiveVehicle));
            }
        }

        public decimal SaturationPercentage
        {
            get => saturationPercentage;

            set
            {
                NotifyObjectExpression.Set(this, ref saturationPercentage, value, nameof(SaturationPercentage));
            }
        }

        public int NumberOfUnsuccessfulResearch
        {
            get => numberOfUnsuccessfulResearch;

            set
            {
                NotifyObjectExpression.Set(this, ref numberOfUnsuccessfulResearch, value, nameof(NumberOfUnsuccessfulResearch));
            }
        }

        /// <summary>
        /// Builds a new entity from the current property values on every call, field for field,
        /// with no rounding or conversion. The entity mirrors this object at the moment of the
        /// call.
        /// </summary>
        public override ParkingDailyDataEntity CreateEntity()
        {
            var entity = new ParkingDailyDataEntity
            {
                LORMEVEXLocationId = LORMEVEXLocationId,
                Date = Date,
                LatenessCount = LatenessCount,
                NoShowCount = NoShowCount,
                BookingStartsCount = BookingStartsCount,
                BookingEndsCount = BookingEndsCount,
                PersonalRevenue = PersonalRevenue,
                ProfessionalRevenue = ProfessionalRevenue,
                SaturationCount = SaturationCount,
                SaturationDuration = SaturationDuration,
                EndsWithSaturation = EndsWithSaturation,
                NumberOfUsedVehicle = NumberOfUsedVehicle,
                NumberOfActiveVehicle = NumberOfActiveVehicle,
                SaturationPercentage = SaturationPercentage,
                NumberOfUnsuccessfulResearch = NumberOfUnsuccessfulResearch,
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };

            return entity;
        }
    }
}
