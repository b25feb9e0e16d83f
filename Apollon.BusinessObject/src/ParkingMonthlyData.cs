/*
 * Wraps a ParkingMonthlyDataEntity holding, for a location id and date, departure and completed
 * booking counts, lateness and problematic lateness counts, professional and personal no-show
 * counts and a total of fines. The entity constructor loads all nine values through the notifying
 * setters. CreateEntity copies them back together with the inherited CreatedDate and UpdatedDate.
 */
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;
using System;

namespace Apollon.BusinessObject
{
    public class ParkingMonthlyData : BaseBusinessObject<ParkingMonthlyDataEntity>
    {
        private int lormeVexLocationId;
        private DateTime date;
        private int bookingDepartureCount;
        private int bookingCompletedCount;
        /// <summary>
        /// LatenessCount and ProblematicLatenessCount are set independently; no code here keeps the
        /// problematic count at or below the total.
        /// </summary>
        private int latenessCount;
        private int problematicLatenessCount;
        /// <summary>
        /// No-shows are split into professional and personal counts, with no combined total in this
        /// class. A caller wanting all no-shows must add the two.
        /// </summary>
        private int professionalNoShowCount;
        private int personalNoShowCount;
        /// <summary>
        /// Backing field for TotalFines. It is a decimal, so amounts stay exact in base 10.
        /// </summary>
        public decimal totalFines;

        /// <summary>
        /// Only the validator is set. Counts start at 0, TotalFines at 0m and Date at
        /// DateTime.MinValue.
        /// </summary>
        public ParkingMonthlyData()
        {
            ValidationService = new ParkingMonthlyDataValidation();
        }

        public ParkingMonthlyData(ParkingMonthlyDataEntity entity) : base(entity)
        {
            ValidationService = new ParkingMonthlyDataValidation();

            LORMEVEXLocationId = entity.LORMEVEXLocationId;
            Date = entity.Date;
            BookingDepartureCount = entity.BookingDepartureCount;
            BookingCompletedCount = entity.BookingCompletedCount;
            LatenessCount = entity.LatenessCount;
            ProblematicLatenessCount = entity.ProblematicLatenessCount;
            ProfessionalNoShowCount = entity.ProfessionalNoShowCount;
            PersonalNoShowCount = entity.PersonalNoShowCount;
            TotalFines = entity.TotalFines;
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
        /// Date keeps whatever time of day it is given; no truncation to the start of a month or
        /// day happens here.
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
        /// The departure and completed counts are separate inputs; nothing here relates one to the
        /// other.
        /// </summary>
        public int BookingDepartureCount
        {
            get => bookingDepartureCount;

            set
            {
                NotifyObjectExpression.Set(this, ref bookingDepartureCount, value, nameof(BookingDepartureCount));
            }
        }

        public int BookingCompletedCount
        {
            get => bookingCompletedCount;

            set
            {
                NotifyObjectExpression.Set(this, ref bookingCompletedCount, value, nameof(BookingCompletedCount));
            }
        }

        public int LatenessCount
        {
            get => latenessCount;

            set
            {
                NotifyObjectExpression.Set(this, ref latenessCount, value, nameof(LatenessCount));
            }
        }

        public int ProblematicLatenessCount
        {
            get => problematicLatenessCount;

            set
            {
                NotifyObjectExpression.Set(this, ref problematicLatenessCount, value, nameof(ProblematicLatenessCount));
            }
        }

        public int ProfessionalNoShowCount
        {
            get => professionalNoShowCount;

            set
            {
                NotifyObjectExpression.Set(this, ref professionalNoShowCount, value, nameof(ProfessionalNoShowCount));
            }
        }

        public int PersonalNoShowCount
        {
            get => personalNoShowCount;

            set
            {
                NotifyObjectExpression.Set(this, ref personalNoShowCount, value, nameof(PersonalNoShowCount));
            }
        }

        public decimal TotalFines
        {
            get => totalFines;

            set
            {
                NotifyObjectExpression.Set(this, ref totalFines, value, nameof(TotalFines));
            }
        }

        /// <summary>
        /// Returns a new entity on each call, copying each of the nine values unchanged, with no
        /// rounding of TotalFines.
        /// </summary>
        public override ParkingMonthlyDataEntity CreateEntity()
        {
            var entity = new ParkingMonthlyDataEntity
            {
                LORMEVEXLocationId = LORMEVEXLocationId,
                Date = Date,
                BookingDepartureCount = BookingDepartureCount,
                BookingCompletedCount = BookingCompletedCount,
                LatenessCount = LatenessCount,
                ProblematicLatenessCount = ProblematicLatenessCount,
                ProfessionalNoShowCount = ProfessionalNoShowCount,
                PersonalNoShowCount = PersonalNoShowCount,
                TotalFines = TotalFines,
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };

            return entity;
        }
    }
}
