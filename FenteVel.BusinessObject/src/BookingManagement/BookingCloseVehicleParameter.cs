/*
 * Request to close the vehicle of the booking identified by Booking. Its validation is attached
 * when it is constructed.
 */
using FenteVel.BusinessObject.Validation.Booking;
using System;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class BookingCloseVehicleParameter : BaseBookingObject<BookingCloseVehicleParameter>
    {
        public Guid Booking { get; set; }

        public BookingCloseVehicleParameter()
        {
            ValidationService = new BookingCloseVehicleParameterValidation();
        }
    }
    
}
