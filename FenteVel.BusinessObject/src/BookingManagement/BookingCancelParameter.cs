/*
 * Request to cancel the booking whose identifier is in Booking. Its validation rules are attached
 * in the constructor. Flags and an optional reason go with the request.
 */
using FenteVel.BusinessObject.Validation.Booking;
using FenteVel.Entities;
using System;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class BookingCancelParameter : BaseBookingObject<BookingCancelParameter>
    {
        public Guid Booking { get; set; }

        public BookingCancelParameter()
        {
            // ValidationService comes from the base hierarchy.
            ValidationService = new BookingCancelParameterValidation();
        }

        public BookingType? NextBookingType { get; set; }

        public bool SkipAuthorizationCancel { get; set; }

        public bool IsBookingNotReaffected { get; set; }

        public ReassignmentReason? CancellationReason { get; set; }
    }
}
