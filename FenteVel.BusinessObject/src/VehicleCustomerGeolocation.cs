/*
 * Builds, from a vehicle entity, a flat record of the vehicle's last known position with its
 * holder, booking code and fleet details. The entity constructor replaces absent values with
 * defaults. Registration, IsMaintenance, BookingId, Vehicle and BookingInformations are left for
 * callers to set.
 */
using TalraLor.BusinessObject;
using TalraLor.Entities;

using Pantheon.Entities;

using System;

using Wheeler.BusinessObject;

namespace FenteVel.BusinessObject
{
	/// <summary>
	/// Représente une géolocalisation avec le client détenteur du véhicule.
	/// </summary>
	public class VehicleCustomerGeolocation
	{
		public VehicleCustomerGeolocation()
		{
		}

		public VehicleCustomerGeolocation(Entities.VehicleEntity vehicle)
		{
			// A missing holder still yields a Person object, so Person is never null after this
			// constructor.
			var person = vehicle.Person == null
				? new Person()
				: new Person(vehicle.Person);

			Active = vehicle.Active;
			Booking = new TalraLor.BusinessObject.Booking { BookingCode = vehicle.GeolocationBookingCode };
			// True only for a non-blank booking code; a null or whitespace code leaves IsBooking
			// false.
			IsBooking = !string.IsNullOrWhiteSpace(Booking?.BookingCode);
			HousingNumber = vehicle.HousingNumber;
			HousingType = vehicle.HousingType;
			RegistrationNumber = vehicle.RegistrationNumber;
			RegistrationId = vehicle.RegistrationId;
			Description = vehicle.Description;
			IsOutOfFleet = vehicle.IsOutOfFleet;
			HousingType = vehicle.HousingType;
			SolutionType = vehicle.SolutionType;
			VehicleId = vehicle.Id;
			Person = person;
			// The empty Person built above keeps a default Id, which becomes a null PersonId here.
			PersonId = person.Id != default ? person.Id : null;
			PrivacyModeEnabled = vehicle.Person?.PrivacyModeEnabled ?? false;
			ParkingId = vehicle.ParkingId;
			// Missing values fall back to defaults: no timestamp gives DateTime.MinValue, and no
			// position gives 0 for Latitude and Longitude.
			Date = vehicle.LastGeolocationUtcDate ?? default;
			Latitude = vehicle.Latitude ?? default;
			Longitude = vehicle.Longitude ?? default;
		}

		public bool Active { get; set; }

		public Guid VehicleId { get; set; }

		public bool PrivacyModeEnabled { get; set; }

		public Registration Registration { get; set; }

		public string RegistrationNumber { get; set; }

		public int RegistrationId { get; set; }

		public HousingTypeEntityEnum HousingType { get; set; }

		public string HousingNumber { get; set; }

		public string Description { get; set; }

		public bool IsOutOfFleet { get; set; }

		public Guid? ParkingId { get; set; }

		public Person Person { get; set; }

		public SolutionType SolutionType { get; set; }

		public Guid? PersonId { get; set; }

		public bool IsBooking { get; set; }

		public bool IsMaintenance { get; set; }

		public TalraLor.BusinessObject.Booking Booking { get; set; }

		public Guid BookingId { get; set; }

		public decimal Latitude { get; set; }

		public decimal Longitude { get; set; }

		public Vehicle Vehicle { get; set; }

		public DateTime Date { get; set; }

		public Booking BookingInformations { get; set; }
	}
}
