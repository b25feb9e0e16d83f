/*
 * Describes one carpooling trip: the booking id, the start date, the vehicle and person, the seats
 * offered, the start and destination parkings, the direction, the CO2 figures and the estimated
 * distance. It also carries passenger-side data such as desired seats, a person to assist,
 * passenger locations, and distances and addresses before the start and after the destination. The
 * two full constructors differ only in whether EndDate is filled. Display properties format the
 * CO2 values and give the abbreviation of the distance unit.
 */
using System;
using DaldeZo.Library.QuantityUnits;
using DaldeZo.Library.QuantityUnits.Attributes.Default;
using UnitsNet;
using LORMEVEX.BusinessObject;
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Resources.Carpooling;
using FenteVel.Entities;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class CarpoolingBooking
    {
        #region Field

        private Length estimatedDistance;

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves every property at its default, including EstimatedDistance, which is never
        /// converted here.
        /// </summary>
        public CarpoolingBooking()
        {
        }

        public CarpoolingBooking(System.Guid bookingId, System.DateTime startDate, Vehicle vehicle, Person person, int availableSeats, Parking startParking, Parking destinationParking, bool isOutbound, decimal? bookingCarbonDioxide, decimal? passengerCarbonDioxide, Length estimatedDistance)
            : this()
        {
            BookingId = bookingId;
            StartDate = startDate;
            Vehicle = vehicle;
            Person = person;
            AvailableSeats = availableSeats;
            StartParking = startParking;
            DestinationParking = destinationParking;
            IsOutbound = isOutbound;
            BookingCarbonDioxide = bookingCarbonDioxide;
            PassengerCarbonDioxide = passengerCarbonDioxide;
            // Assigned through the property, so the distance is converted to the culture's unit
            // system before it is stored.
            EstimatedDistance = estimatedDistance;
        }

        /// <summary>
        /// Same as the previous overload plus endDate. The other overload leaves EndDate null.
        /// </summary>
        public CarpoolingBooking(System.Guid bookingId, System.DateTime startDate, Vehicle vehicle, Person person, int availableSeats, Parking startParking, Parking destinationParking, bool isOutbound, DateTime? endDate, decimal? bookingCarbonDioxide, decimal? passengerCarbonDioxide, Length estimatedDistance)
           : this()
        {
            BookingId = bookingId;
            StartDate = startDate;
            Vehicle = vehicle;
            Person = person;
            AvailableSeats = availableSeats;
            StartParking = startParking;
            DestinationParking = destinationParking;
            IsOutbound = isOutbound;
            EndDate = endDate;
            BookingCarbonDioxide = bookingCarbonDioxide;
            PassengerCarbonDioxide = passengerCarbonDioxide;
            EstimatedDistance = estimatedDistance;
        }

        #endregion

        #region Properties

        public System.Guid BookingId { get; set; }

        public System.DateTime StartDate { get; set; }

        public Vehicle Vehicle { get; set; }

        public Person Person { get; set; }

        public int AvailableSeats { get; set; }

        public Parking StartParking { get; set; }

        public Parking DestinationParking { get; set; }

        /// <summary>
        /// Not set by either constructor, so it stays 0 until assigned. It is separate from
        /// AvailableSeats.
        /// </summary>
        public int DesiredSeats { get; set; }

        [Display(Name = "CommentSubscriber_Display", ResourceType = typeof(CarpoolingResource))]
        public string CommentSubscriber { get; set; }

        public bool IsOutbound { get; set; }

        public Passenger Passenger { get; set; }

        public BookingStatus BookingStatus { get; set; }

        public bool WarningDateOverlap { get; set; }

        public string PassengerToAssistName { get; set; }

        public System.Guid? PassengerToAssistPersonId { get; set; }

        public System.DateTime? EndDate { get; set; }

        /// <summary>
        /// Plain doubles, not Length values, so these distances get no culture unit conversion.
        /// </summary>
        public double DistanceBeforeStart { get; set; }

        public double DistanceAfterDestination { get; set; }

        public string AddressBeforeStart { get; set; }

        public string AddressAfterDestination { get; set; }

        public Location PassengerStart { get; set; }

        public Location PassengerDestination { get; set; }

        public bool IsCarpooling { get; set; }

        public DateTime? ReturnDate { get; set; }

        public double DistanceBooking { get; set; }

        public decimal? BookingCarbonDioxide { get; set; }

        /// <summary>
        /// "0.##" keeps at most two decimals and drops trailing zeros, using the current culture's
        /// decimal separator. For example, 3.456 gives "3.46", 12.50 gives "12.5" and 7 gives "7".
        /// A null value gives "N/A".
        /// </summary>
        public string BookingCarbonDioxideDisplay => BookingCarbonDioxide?.ToString("0.##") ?? "N/A";
        
        public decimal? PassengerCarbonDioxide { get; set; }

        /// <summary>
        /// Unlike the booking figure, a missing passenger value gives null rather than "N/A".
        /// </summary>
        public string PassengerCarbonDioxideDisplay => PassengerCarbonDioxide?.ToString("0.##");

        #endregion
        
        #region SmartProperty

        [CultureUnitSystemLengthDefault]
        public Length EstimatedDistance
        {
            get => estimatedDistance;
            // Converts to the current culture's unit system like BookingUpdateParameter, but
            // writes the field directly instead of going through Set.
            set => estimatedDistance = this.ToCurrentCultureUnitSystem(nameof(EstimatedDistance), value);
        }

        /// <summary>
        /// Reads the abbreviation of the stored unit, which is the unit after conversion, not the
        /// unit originally passed in.
        /// </summary>
        public string EstimatedDistanceUnitDisplay => estimatedDistance.GetAbbreviation();

        #endregion
    }
}
