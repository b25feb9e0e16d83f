/*
 * Holds only a booking id, with BookingStartParameterValidation assigned as its ValidationService
 * on construction.
 */
using FenteVel.BusinessObject.Validation.Booking;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class BookingStartParameter : BaseBookingObject<BookingStartParameter>
    {
        public BookingStartParameter()
        {
            this.ValidationService = new BookingStartParameterValidation();
        }

        public Guid Booking { get; set; }
    }
}
