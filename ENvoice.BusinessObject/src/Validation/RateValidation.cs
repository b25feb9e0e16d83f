/*
 * Checks a RateEntity: CustomerId against zero, four prices against a lower bound of zero and a
 * ceiling of 999, and an optional end date against the start date. Validate calls Clear() once and
 * calls every helper with clearDictionary false, so results from all fields gather before IsValid
 * is returned.
 */
#region

using System;
using ENvoice.BusinessObject.Resources;
using ENvoice.Entities;
using DaldeZo.Library.Validation;

#endregion

namespace ENvoice.BusinessObject.Validation
{
    public class RateValidation : ValidationService<RateEntity>
    {
        #region IValidationService methods

        public override bool Validate(RateEntity itemToValidate)
        {
            Clear();
            ValidateCustomerId(itemToValidate.CustomerId, "CustomerId", false);
            ValidatePrice(itemToValidate.DayHourlyPrice, "DayHourlyPrice", 999, RateResource.DayHourlyPrice, false);
            ValidatePrice(itemToValidate.NightHourlyPrice, "NightHourlyPrice", 999, RateResource.NightHourlyPrice, false);
            ValidatePrice(itemToValidate.KilometricPrice, "KilometricPrice", 999, RateResource.KilometricPrice, false);
            ValidatePrice(itemToValidate.AdditionalKilometricPrice, "AdditionalKilometricPrice", 999, RateResource.AdditionalKilometricPrice, false);
            ValidateEndDate(itemToValidate.EndDate, itemToValidate.StartDate, "EndDate", false);

            return IsValid;
        }

        public void ValidatePrice(decimal itemToValidate, string propertyName, decimal maxValue, string propertyLabel, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            string errorMessage = string.Format(RateResource.Price_Positive, propertyLabel);
            // The maxValue check runs only when the lower-bound check returns true, so a price
            // that fails the first check is not also tested against 999.
            if (ValidateDecimalLower(itemToValidate, 0, propertyName, errorMessage))
            {
                errorMessage = string.Format(RateResource.Price_Positive, maxValue.ToString(), propertyLabel);
                ValidateDecimalMax(itemToValidate, maxValue, propertyName, errorMessage);
            }
        }

        public void ValidateCustomerId(short itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // CustomerId is a short, so the short variant ValidateShortMin is used, with 0 as the
            // bound.
            ValidateShortMin(itemToValidate, 0, propertyName, RateResource.Customer_Positive);
        }

        public void ValidateEndDate(DateTime? itemToValidate, DateTime startDate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // A null EndDate skips the comparison.
            if (itemToValidate.HasValue)
            {
                // Adding 23 hours and 59 minutes moves the end date to late in its own day; for
                // example, an end date at midnight is compared as 23:59. A StartDate later on that
                // same day can then still fall at or before the compared value.
                ValidateDateUlterior(startDate, itemToValidate.Value.AddHours(23).AddMinutes(59), propertyName, RateResource.EndDate_Order);
            }
        }

        #endregion
    }
}
