/*
 * Passenger on a booking, referenced by booking code and id. It holds an optional person id, an
 * email, the trip type, seat count and status, an absence flag and optional start and destination
 * locations.
 */
namespace Apollon.Entities
{
    using System;

    public class PassengerDataEntity : BaseEntity
    {
        public int Id { get; set; }
        public string BookingCode { get; set; }
        public Guid BookingId { get; set; }
        public Guid? PersonID { get; set; }
        public string PersonEmail { get; set; }
        public TripType TripType { get; set; }
        public int NumberPlaces { get; set; }
        public PassengerStatus Status { get; set; }
        public int? StartLocationId { get; set; }
        public int? DestinationLocationId { get; set; }
        public bool IsAbsent { get; set; }
    }
}
