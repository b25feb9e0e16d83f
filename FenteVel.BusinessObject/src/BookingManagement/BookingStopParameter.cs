/*
 * Holds a booking id and a CancelToInvoice flag, with BookingStopParameterValidation assigned as
 * its ValidationService on construction.
 */
using FenteVel.BusinessObject.Validation.Booking;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class BookingStopParameter: BaseBookingObject<BookingStopParameter>
    {
        public BookingStopParameter()
        {
            this.ValidationService = new BookingStopParameterValidation();
        }

        public Guid Booking { get; set; }

        public bool CancelToInvoice { get; set; }
    }
}
