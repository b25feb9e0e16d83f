/*
 * Checks whether a booking may be stopped: ValidateBooking requires it to be InProgress and to
 * belong to the given person, adding request-wide errors under an empty property name, while
 * Validate only clears errors.
 */
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.BusinessObject.Resources.Bookings;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation.Booking
{
    public class BookingStopParameterValidation : ValidationService<BookingStopParameter>
    {
        public override bool Validate(BookingStopParameter itemToValidate)
        {
            this.Clear();

            return IsValid;
        }

		public void ValidateBooking(FenteVel.BusinessObject.Booking itemToValidate, Person person, bool clearDictionary = true)
		{
            ClearDictionary(clearDictionary);

            if (itemToValidate.Status != BookingStatus.InProgress)
                this.AddError(string.Empty, BookingParameterResource.BookingStopStatus_Error);
            // Unlike opening the vehicle, stopping requires the owner whatever the person's role.
            if (itemToValidate.Person.Id != person.Id)
                this.AddError(string.Empty, BookingParameterResource.BookingPersonGet_Error);
        }
	}
}
