/*
 * Checks whether a booking may start: ValidateBooking requires a NotConfirmed or Confirmed status,
 * a start time inside the tolerance window and the booking's own person, recording each failure
 * under an empty property name, while Validate only clears.
 */
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.BusinessObject.Resources.Bookings;
using DaldeZo.Library.Validation;
using Microsoft.Extensions.Logging;
using System;
using UnitsNet;

namespace FenteVel.BusinessObject.Validation.Booking
{
    public class BookingStartParameterValidation : ValidationService<BookingStartParameter>
    {
        public override bool Validate(BookingStartParameter itemToValidate)
        {
            this.Clear();

            return IsValid;
        }

		public void ValidateBooking(FenteVel.BusinessObject.Booking itemToValidate, Person person, ILogger logger, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (itemToValidate.Status != BookingStatus.NotConfirmed && itemToValidate.Status != BookingStatus.Confirmed)
            {
                this.AddError(string.Empty, BookingParameterResource.BookingStartStatus_Error);
                // The doubled braces leave {BookingCode} and {Booking.Status} as log template
                // placeholders, filled from the booking's code and status.
                logger.LogError($"{BookingParameterResource.BookingStartStatus_Error} | {{BookingCode}} => Status {{Booking.Status}}", itemToValidate.Code, itemToValidate.Status);
            }

            // Starting is allowed from ToleranceDelay minutes before the theoretical start: with a
            // 10:00 UTC start and a delay of 15, a call at 09:44 fails and 09:45 passes.
            if (itemToValidate.TheoreticalStartDateUniversal.AddMinutes(-itemToValidate.ToleranceDelay) > DateTime.UtcNow)
                this.AddError(string.Empty, BookingParameterResource.BookingStartDate_Error);
            if (itemToValidate.Person.Id != person.Id)
                this.AddError(string.Empty, BookingParameterResource.BookingPersonGet_Error);
        }
    }
}
