/*
 * Checks whether a booking may be extended. Validate only clears errors and reports IsValid; the
 * real rules are in ValidateBooking, which records its errors under an empty property name, so
 * they belong to the request as a whole.
 */
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.BusinessObject.Resources.Bookings;
using DaldeZo.Library.Validation;
using ENvoice.Entities;

namespace FenteVel.BusinessObject.Validation.Booking
{
    public class BookingExtendParameterValidation : ValidationService<BookingExtendParameter>
    {
        public override bool Validate(BookingExtendParameter itemToValidate)
        {
            this.Clear();

            return IsValid;
        }

		public void ValidateBooking(FenteVel.BusinessObject.Booking itemToValidate, Person person, bool overridePlanning, bool clearDictionary = true)
		{
            ClearDictionary(clearDictionary);

            if (itemToValidate.Status != BookingStatus.InProgress)
                this.AddError(string.Empty, BookingParameterResource.BookingExtendStatus_Error);
            // Only bookings whose rate type model is time-based can be extended.
            if (itemToValidate.RateType.Model.ModelType != ModelTypeEnum.Time)
                this.AddError(string.Empty, BookingParameterResource.BookingExtendModel_Error);
            if (itemToValidate.Person.Id != person.Id)
                this.AddError(string.Empty, BookingParameterResource.BookingPersonGet_Error);
        }
	}
}
