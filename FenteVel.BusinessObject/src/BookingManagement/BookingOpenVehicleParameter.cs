/*
 * Holds only a booking id, with BookingOpenVehicleParameterValidation assigned as its
 * ValidationService on construction.
 */
using FenteVel.BusinessObject.Validation.Booking;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class BookingOpenVehicleParameter : BaseBookingObject<BookingOpenVehicleParameter>
    {
        public BookingOpenVehicleParameter()
        {
            this.ValidationService = new BookingOpenVehicleParameterValidation();
        }

        public Guid Booking { get; set; }
    }
}
