using System;

namespace FenteVel.BusinessObject
{
	/// <summary>
	/// Représente une géolocalisation pour une réservation.
	/// </summary>
	public class VehicleBookingGeolocation
	{
		public VehicleBookingGeolocation()
		{
		}

		/// <summary>
		/// Identifies the booking this position belongs to, alongside the optional Booking object.
		/// </summary>
		public Guid BookingId { get; set; }

		/// <summary>
		/// Latitude and longitude are decimals, so coordinates keep exactly the digits they were
		/// given.
		/// </summary>
		public decimal Latitude { get; set; }

		public decimal Longitude { get; set; }

		public Vehicle Vehicle { get; set; }

		public Booking Booking { get; set; }
	}
}
