/*
 * Builds one flat search-result row for a passenger on a driver's booking. It takes identifiers,
 * the driver name, the vehicle registration numbers, the passenger's seat count and absence flag,
 * and the parking names. The start and destination names depend on the passenger's trip type. The
 * start and end instants come in as a UTC pair and are converted to local time with the time zone
 * of the booking parking's location.
 */
using System;
using System.Collections.Generic;
using FenteVel.Entities;
using LORMEVEX.BusinessObject;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class CarpoolingSearch
    {
        #region Constructor

        public CarpoolingSearch()
        {
        }

        /// <summary>
        /// Expects booking.Person, booking.Parking.Location with its TimeZone, and booking.Vehicle
        /// to be present. Only booking.Destination is checked for null.
        /// </summary>
        public CarpoolingSearch(Booking booking, Passenger passenger, KeyValuePair<DateTime, DateTime> startAndEndDate)
        {
            BookingId = booking.Id;
            Status = passenger.Status;
            Code = booking.Code;
            PersonId = booking.Person.Id;
            // The driver name is built in "LastName FirstName" order with a single space.
            DriverName = booking.Person.LastName + " " + booking.Person.FirstName;
            // On a return trip the passenger starts at the booking destination, which is null when
            // there is none. Otherwise the passenger starts at the parking's location.
            StartParking = passenger.TripType == TripType.Return ? booking.Destination?.Name : booking.Parking.Location.Name;
            // On a return trip the destination is the parking. Otherwise it is the booking
            // destination, or the parking again when there is none, so an outbound trip with no
            // destination shows the same name for both ends.
            DestinationParking = passenger.TripType == TripType.Return ? booking.Parking.Location.Name : booking.Destination != null ? booking.Destination.Name : booking.Parking.Location.Name;
            VehicleRegistrationNumber = booking.Vehicle.RegistrationNumber;
            VehicleDisplayedRegistrationNumber = booking.Vehicle.DisplayedRegistrationNumber;
            // The pair's Key is taken as the start and its Value as the end, and both are
            // converted from UTC with the parking location's time zone.
            TheoreticalStartDateLocal = booking.Parking.Location.TimeZone.GetLocalTimeFromUtc(startAndEndDate.Key);
            TheoreticalEndDateLocal = booking.Parking.Location.TimeZone.GetLocalTimeFromUtc(startAndEndDate.Value);
            Seats = passenger.NumberPlaces;
            VehicleId = booking.Vehicle.Id;
            PassengerId = passenger.Id;
            IsAbsent = passenger.IsAbsent;
        }

        #endregion

        #region Properties

        public PassengerStatus Status { get; set; }

        public Guid BookingId { get; set; }

        public string Code { get; set; }

        public Guid PersonId { get; set; }

        public string DriverName { get; set; }

        public string StartParking { get; set; }

        public string DestinationParking { get; set; }

        public string VehicleRegistrationNumber { get; set; }

        public string VehicleDisplayedRegistrationNumber { get; set; }


        public DateTime? TheoreticalStartDateLocal { get; set; }


        public DateTime? TheoreticalEndDateLocal { get; set; }

        public int Seats { get; set; }

        public Guid VehicleId { get; set; }


        public Guid PassengerId { get; set; }

        public bool IsAbsent { get; set; }

        #endregion
    }
}
