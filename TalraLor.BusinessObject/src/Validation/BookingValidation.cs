using TalraLor.BusinessObject.Resources.Booking;
using TalraLor.Entities;
using DaldeZo.Library.Validation;
using System;

namespace TalraLor.BusinessObject.Validation
{
    /// <summary>
    /// Validator for <see cref="Booking"/>
    /// </summary>
    public class BookingValidation : ValidationService<BookingEntity>
    {
        /// <inheritdoc/>
        public override bool Validate(BookingEntity itemToValidate)
        {
            Clear();
            ValidateBookingCode(itemToValidate.BookingCode, nameof(itemToValidate.BookingCode), false);
            ValidateExternalBookingCode(itemToValidate.ExternalId, nameof(itemToValidate.ExternalId), false);
            ValidateEndDate(itemToValidate.EndDate, itemToValidate.StartDate, nameof(itemToValidate.EndDate), false);
            return IsValid;
        }

        /// <summary>
        /// Validate the bookingCode
        /// </summary>
        /// <param name="itemToValidate">value of the item</param>
        /// <param name="propertyName">propertyName</param>
        /// <param name="clearDictionary">desire clear the dictionary</param>
        public void ValidateBookingCode(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            // Clears only when called on its own; Validate passes false to keep errors from the
            // other checks.
            ClearDictionary(clearDictionary);

            // Length is checked only when the code is present, so a missing code yields just the
            // required error.
            if (ValidateStringRequired(
                itemToValidate,
                propertyName,
                BookingResource.BookingCode_Required))
            {
                ValidateStringLength(
                itemToValidate,
                50,
                propertyName,
                BookingResource.BookingCode_Length);
            }
        }

        /// <summary>
        /// Validate the external BookingCode
        /// </summary>
        /// <param name="itemToValidate">value of the item</param>
        /// <param name="propertyName">propertyName</param>
        /// <param name="clearDictionary">desire clear the dictionary</param>
        public void ValidateExternalBookingCode(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // No required check, so a null or empty external id is accepted.
            ValidateStringLength(
                itemToValidate,
                50,
                propertyName,
                BookingResource.ExternalBookingCode_Length);
        }

        /// <summary>
        /// Validate the endDate
        /// </summary>
        /// <param name="itemToValidate">value of the item</param>
        /// <param name="startDate">startDate</param>
        /// <param name="propertyName">propertyName</param>
        /// <param name="clearDictionary">desire clear the dictionary</param>
        public void ValidateEndDate(DateTime? itemToValidate, DateTime startDate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // An open-ended booking has no end date and is not checked against the start.
            if (itemToValidate != null)
            {
                ValidateDateUlterior(
                    startDate,
                    (DateTime)itemToValidate,
                    propertyName,
                    BookingResource.EndDate_Ulterior);
            }
        }

        /// <summary>
        /// Add housing not exist error
        /// </summary>
        /// <param name="propertyName">propertyName</param>
        public void AddErrorHousingNotExist(string propertyName)
        {
            AddError(propertyName, BookingResource.Housing_NotExist);
        }

        /// <summary>
        /// Add booking not exist error
        /// </summary>
        /// <param name="propertyName">propertyName</param>
        /// <param name="housingNumber">housing number</param>
        /// <param name="bookingCode">booking code</param>
        public void AddErrorBookingNotExist(string propertyName, string housingNumber, string bookingCode)
        {
            // Resource format receives the housing number as {0} and the booking code as {1}.
            AddError(propertyName, string.Format(BookingResource.Booking_NotExist, housingNumber, bookingCode));
        }
    }
}
