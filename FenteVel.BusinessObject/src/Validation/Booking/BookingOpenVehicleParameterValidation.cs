/*
 * Checks whether a vehicle may be opened for a booking. Validate only clears errors, while
 * ValidateBooking adds request-wide errors under an empty property name.
 */
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.BusinessObject.Resources.Bookings;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation.Booking
{
    public class BookingOpenVehicleParameterValidation : ValidationService<BookingOpenVehicleParameter>
    {
        public override bool Validate(BookingOpenVehicleParameter itemToValidate)
        {
            this.Clear();

            return IsValid;
        }

		public void ValidateBooking(FenteVel.BusinessObject.Booking itemToValidate, Person person, bool clearDictionary = true)
		{
            ClearDictionary(clearDictionary);

            if (itemToValidate.Status != BookingStatus.InProgress)
				this.AddError(string.Empty, BookingParameterResource.BookingOpenVehicleStatus_Error);
			// The owner check applies only to subscribers, so a person with another principal role
			// may open any booking in progress.
			if (person.PrincipalRole == PersonRoleType.Subscriber && itemToValidate.Person.Id != person.Id)
				this.AddError(string.Empty, BookingParameterResource.BookingPersonGet_Error);
		}
	}
}
