using ENvoice.BusinessObject.Resources;
using ENvoice.Entities;
using DaldeZo.Library.Validation;
using System;

namespace ENvoice.BusinessObject.Validation
{
    /// <summary>
    /// Validation for BookingInfoValidation BusinessObject
    /// </summary>
    public class BookingInfoValidation : ValidationService<BookingInfoEntity>
    {
        #region Methods

        /// <summary>
        /// Validates the specified item to validate.
        /// </summary>
        /// <param name="itemToValidate">The item to validate.</param>
        /// <returns>
        /// True or False.
        /// </returns>
        public override Boolean Validate(BookingInfoEntity itemToValidate)
        {
            // Errors are cleared once here; each check below passes false so that it adds to this
            // list rather than wiping the errors before it.
            Clear();

            ValidateTextField(itemToValidate.Code, nameof(itemToValidate.Code), false);
            ValidateTextField(itemToValidate.City, nameof(itemToValidate.City), false);
            ValidateTextField(itemToValidate.Parking, nameof(itemToValidate.Parking), false);
            ValidateTextField(itemToValidate.Vehicle, nameof(itemToValidate.Vehicle), false);

            //Dates
            ValidateDates(itemToValidate.TheoreticalStartDate, itemToValidate.TheoreticalEndDate, nameof(itemToValidate.TheoreticalEndDate), false);

            return IsValid;
        }

        private void ValidateTextField(string itemToValidate, string propertyName, Boolean clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // The length check only runs when the text is present, so an empty field gets the
            // required error and not a length error too.
            if (ValidateStringRequired(itemToValidate, propertyName, BookingInfoResource.textField_Required))
            {
                // Text fields are limited to 250 characters.
                ValidateStringLength(itemToValidate, 250, propertyName, BookingInfoResource.TextField_Length);
            }
        }

        /// <summary>
        /// Check the date field
        /// </summary>
        /// <param name="startDate">The begin date to validate.</param>
        /// <param name="endDate">The end date to validate.</param>
        /// <param name="propertyName">The name of the property to associate with the validation message.</param>
        /// <param name="clearDictionary">If set to <c>true</c> clear the content of the dictionary before processing the new validation.</param>
        private void ValidateDates(DateTime startDate, DateTime endDate, string propertyName, Boolean clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // The error is attached to TheoreticalEndDate, so the message appears on the end date
            // when the start date comes after it.
            ValidateDateUlterior(startDate, endDate, propertyName, BookingInfoResource.DatesOrder);
        }

        #endregion
    }
}
