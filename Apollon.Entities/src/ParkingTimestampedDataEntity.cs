/*
 * Snapshot at a date of active and used vehicle counts and of professional and personal booking
 * starts for one location.
 */
namespace Apollon.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    public class ParkingTimestampedDataEntity : BaseEntity
    {
        public int LORMEVEXLocationId { get; set; }
        public DateTime Date { get; set; }
        public int ActiveVehicleCount { get; set; }
        public int UsedVehicleCount { get; set; }
        public int ProfessionalBookingStartCount { get; set; }
        public int PersonalBookingStartCount { get; set; }
    }
}
