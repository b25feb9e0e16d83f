/*
 * Validates a booking entity with no rules of its own: Validate clears errors and returns IsValid.
 */
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation.Booking
{
    public class BookingValidation : ValidationService<BookingEntity>
    {
        public override bool Validate(BookingEntity itemToValidate)
        {
            this.Clear();

            return IsValid;
        }
    }
}
