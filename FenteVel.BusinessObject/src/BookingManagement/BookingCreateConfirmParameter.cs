/*
 * Request that confirms a booking's creation. It carries comments, the driver, passengers, return
 * date and carpooling options. The validation object is set in the constructor. Data annotations
 * limit both comments and give localized display names.
 */
using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.BusinessObject.Validation.Booking;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class BookingCreateConfirmParameter : BaseBookingObject<BookingCreateConfirmParameter>
    {
        public Guid Booking { get; set; }

        /// <summary>
        /// Longer than 250 characters fails, with the message taken from the Comment_Length
        /// resource.
        /// </summary>
        [StringLength(250, ErrorMessageResourceName = "Comment_Length", ErrorMessageResourceType = typeof(BookingResource))]
        public string CommentManager { get; set; }

        [StringLength(250, ErrorMessageResourceName = "Comment_Length", ErrorMessageResourceType = typeof(BookingResource))]
        public string CommentSubscriber { get; set; }
        public string Reason { get; set; }

        public BookingCreateConfirmParameter()
        {
            ValidationService = new BookingCreateConfirmParameterValidation();
            // Starts empty so passengers can be added without a null check.
            Passengers = new List<Passenger>();
        }
        /// <summary>
        /// Read-only constant of 5 with no setter, so callers cannot change it.
        /// </summary>
        public byte CarpoolingTimeInterval { get { return 5; } }
        /// <summary>
        /// No code here sets it; it is an output slot on the parameter.
        /// </summary>
        public Booking ResultBooking { get; set; }

        public Guid MaintenanceCategory { get; set; }

        public Guid? DriverId { get; set; }

        public bool IsAtypical { get; set; }

        public List<Passenger> Passengers { get; set; }

        [Display(Name = "ReturnDate_Display", ResourceType = typeof(BookingResource))]
        public DateTime? ReturnDate { get; set; }

        public bool OverridePlanning { get; set; }

        public string ActivityCenter { get; set; }

        public Guid RecurrenceModelCreator { get; set; }

        public bool ValidateDriverLicense { get; set; }

        [Display(Name = "IsCarpooling_Display", ResourceType = typeof(BookingResource))]
        public bool IsCarpooling { get; set; }
    }

}
