/*
 * Validates changes to an existing booking. Validate only clears; callers run ValidateBooking for
 * the booking as a whole and the field methods for single values, each clearing the error store by
 * default.
 */
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.BusinessObject.Resources.Bookings;
using DaldeZo.Library.Validation;
using UnitsNet;
using System;
using System.Linq;

namespace FenteVel.BusinessObject.Validation.Booking
{
    public class BookingUpdateParameterValidation : ValidationService<BookingUpdateParameter>
    {
        public override bool Validate(BookingUpdateParameter itemToValidate)
        {
            this.Clear();

            return IsValid;
        }

		public void ValidateBooking(FenteVel.BusinessObject.Booking itemToValidate, Person person, bool overridePlanning, bool clearDictionary = true)
		{
            ClearDictionary(clearDictionary);

            if (itemToValidate.Status != BookingStatus.NotConfirmed && itemToValidate.Status != BookingStatus.Confirmed)
                this.AddError(string.Empty, BookingParameterResource.BookingUpdateStatus_Error);
            // Either the booking's person or the person who created it may update it.
            if (itemToValidate.Person.Id != person.Id && itemToValidate.CreatedBy != person.Id)
                this.AddError(string.Empty, BookingParameterResource.BookingPersonGet_Error);
            // Bookings with pending dates are locked unless the caller overrides planning.
            if (!overridePlanning && itemToValidate.IsPendingDates)
                this.AddError(string.Empty, BookingParameterResource.Booking_PendingDate_Error);
        }
        public void ValidateEstimatedDistance(BookingType bookingType, Length? itemToValidate, string propertyName, bool clearDictionary = true)
		{
            ClearDictionary(clearDictionary);

            Length distanceLimit = Length.FromKilometers(5000);

            // The range (0, 5000 km] applies only to long-distance, long-distance with driver and
            // carpooling bookings; a null distance makes both lifted comparisons false, so no
            // error is added and Value is never read.
            if ((bookingType == BookingType.LongDistance || bookingType == BookingType.LongDistanceWithDriver || bookingType == BookingType.Carpooling) && (itemToValidate > distanceLimit || itemToValidate <= Length.Zero))
                this.AddError(propertyName, string.Format(BookingParameterResource.EstimatedDistance_Range, distanceLimit.ToUnit(itemToValidate.Value.Unit).ToString()));
        }
        public void ValidateComment(string itemToValidate, string propertyName, bool clearDictionary = true)
		{
            ClearDictionary(clearDictionary);

            ValidateStringLength(itemToValidate, (UInt16)250, propertyName, BookingResource.Comment_Length);
        }
        public void ValidateIsCarpooling(BusinessObject.Booking oldBooking, bool itemToValidate, string propertyName, bool clearDictionary = true)
		{
            ClearDictionary(clearDictionary);

            // Switching carpooling on or off fails while any passenger is accepted or awaiting
            // validation; keeping the same value never fails.
            if (oldBooking.IsCarpooling != itemToValidate && oldBooking.Passengers.Any(p => p.Status == PassengerStatus.Accepted || p.Status == PassengerStatus.PendingValidation))
                this.AddError(propertyName, BookingParameterResource.IsCarpoolingPassengers_Error);
        }
        public void ValidateReturnDate(BookingUpdateParameter bookingUpdateParameter, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // The return date must fall strictly between theoretical start and end: with 08:00 and
            // 18:00, 12:00 passes while 08:00 or 18:00 fails.
            if (bookingUpdateParameter.ReturnDate == null)
                this.AddError(propertyName, BookingResource.ReturnDate_Invalid);
            else if (bookingUpdateParameter.ReturnDate <= bookingUpdateParameter.TheoreticalStartDate)
                this.AddError(propertyName, BookingParameterResource.ReturnDate_Min);
            else if (bookingUpdateParameter.ReturnDate >= bookingUpdateParameter.TheoreticalEndDate)
                this.AddError(propertyName, BookingParameterResource.ReturnDate_Max);
        }
    }
}
