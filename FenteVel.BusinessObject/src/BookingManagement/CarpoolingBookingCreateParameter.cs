/*
 * Collects the input for creating a carpooling booking: the start date, the start and destination
 * (each given as a parking Guid, a location id or a Location), the seats, and an optional
 * passenger person. Each instance gets a CarpoolingBookingCreateParameterValidation as its
 * ValidationService. The list constructor also supplies the parkings available for selection.
 * ListBooking holds carpooling bookings as CarpoolingBooking items.
 */
using System;
using DaldeZo.Library.Notify;
using System.Collections.Generic;
using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.BusinessObject.Resources.Carpooling;
using FenteVel.BusinessObject.Validation;
using FenteVel.BusinessObject.Validation.Booking;
using FenteVel.Entities;
using LORMEVEX.BusinessObject;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class CarpoolingBookingCreateParameter : BaseBookingObject<CarpoolingBookingCreateParameter>
    {
        #region Constructor

        public CarpoolingBookingCreateParameter()
        {
            // The list overload chains here, so every instance has its ValidationService.
            ValidationService = new CarpoolingBookingCreateParameterValidation();
        }


        /// <summary>
        /// The list is stored as given, not copied, so later changes to it by the caller show
        /// through ListParking.
        /// </summary>
        public CarpoolingBookingCreateParameter(List<Parking> listParking) : this()
        {
            ListParking = listParking;
        }

        #endregion

        #region Properties
        
        [Display(Name = "StartDate_Display", ResourceType = typeof(CarpoolingResource))]
        [Required(ErrorMessageResourceName = "StartDate_Required", ErrorMessageResourceType = typeof(CarpoolingResource))]
        public DateTime StartDate { get; set; }


        public List<Parking> ListParking { get; set; }


        [Display(Name = "StartParking_Display", ResourceType = typeof(CarpoolingResource))]
        [Required(ErrorMessageResourceName = "StartParking_Required", ErrorMessageResourceType = typeof(CarpoolingResource))]
        public System.Guid StartParking { get; set; }

        /// <summary>
        /// StartParking, StartLocationId and StartLocation all use the same display label, giving
        /// three forms of the start point. The three destination properties do the same and carry
        /// no Required attribute.
        /// </summary>
        [Display(Name = "StartParking_Display", ResourceType = typeof(CarpoolingResource))]
        public int StartLocationId { get; set; }

        [Display(Name = "StartParking_Display", ResourceType = typeof(CarpoolingResource))]
        public Location StartLocation { get; set; }

        [Display(Name = "DestinationParking_Display", ResourceType = typeof(CarpoolingResource))]
        public System.Guid DestinationParking { get; set; }
        
        [Display(Name = "DestinationParking_Display", ResourceType = typeof(CarpoolingResource))]
        public int DestinationLocationId { get; set; }

        [Display(Name = "DestinationParking_Display", ResourceType = typeof(CarpoolingResource))]
        public Location DestinationLocation { get; set; }

        [Display(Name = "Seats_Display", ResourceType = typeof(BookingResource))]
        [Required(ErrorMessageResourceName = "Seats_Required", ErrorMessageResourceType = typeof(CarpoolingResource))]
        public int Seats { get; set; }


        /// <summary>
        /// A fixed read-only value of 15, the same as BookingUpdateParameter.TimeInterval.
        /// </summary>
        public byte TimeInterval => 15;


        public System.DateTime NotBefore { get; set; }


        public List<CarpoolingBooking> ListBooking { get; set; }
        
        /// <summary>
        /// Nullable, so null means no passenger person was chosen, although the display label names
        /// the passenger.
        /// </summary>
        [Display(Name = "PassengerName", ResourceType = typeof(CarpoolingResource))]
        public System.Guid? PassengerPersonId { get; set; }

        /// <summary>
        /// Nullable bool: null is a separate state from false.
        /// </summary>
        public Boolean? PassengerPersonIsCarpooling { get; set; }
        
        #endregion
    }
}
