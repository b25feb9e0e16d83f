/*
 * Change in availability of one vehicle at a location at a given date, stored as an integer.
 */
namespace Apollon.Entities
{
    using System;

    public class VehicleAvailabilityDataEntity : BaseEntity
    {
        public int LORMEVEXLocationId { get; set; }

        public int RegistrationId { get; set; }

        public DateTime Date { get; set; }

        public int AvailabilityChange { get; set; }
    }
}
