/*
 * Monthly booking, lateness and no-show counts for one location. No-shows are split into
 * professional and personal, and fines are totalled as a decimal.
 */
namespace Apollon.Entities
{
    using System;

    public class ParkingMonthlyDataEntity : BaseEntity
    {
        public int LORMEVEXLocationId { get; set; }
        public DateTime Date { get; set; }
        public int BookingDepartureCount { get; set; }
        public int BookingCompletedCount { get; set; }
        public int LatenessCount { get; set; }
        public int ProblematicLatenessCount { get; set; }
        public int ProfessionalNoShowCount { get; set; }
        public int PersonalNoShowCount { get; set; }
        public decimal TotalFines { get; set; }
    }
}
