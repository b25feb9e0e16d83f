/*
 * Holds the same passenger fields as PassengerData except Id and BookingId, as plain
 * auto-properties with no change notification, validation or entity conversion.
 */
using System;

namespace Apollon.BusinessObject
{
	public class PassengerInput
	{
    public PassengerInput()
    {
     
    }
		public string BookingCode { get; set; }
		public System.Nullable<System.Guid> PersonID { get; set; }
		public string PersonEmail { get; set; }
        public Entities.TripType TripType { get; set; }
		public int NumberPlaces { get; set; }
		public Entities.PassengerStatus Status { get; set; }
        public Nullable<int> StartLocationId { get; set; }
        public Nullable<int> DestinationLocationId { get; set; }
        public bool IsAbsent { get; set; }
	}
}
