/*
 * Checks four numeric fields of a booking data entity, UseTime, TravelledDistance,
 * LatenessDuration and Revenue, each against a bound of 0, and checks TravelledDistance against an
 * upper cap as well. Validate calls Clear once and then calls each helper with clearDictionary
 * false, so ClearDictionary only ever gets false during Validate. The result is IsValid after all
 * four checks.
 */
using System;
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class BookingDataValidation : ValidationService<BookingDataEntity>
    {

        #region Methods

        public override bool Validate(BookingDataEntity itemToValidate)
        {
            Clear();

            ValidateCount(itemToValidate.UseTime, nameof(itemToValidate.UseTime), false);
            ValidateDouble(itemToValidate.TravelledDistance, nameof(itemToValidate.TravelledDistance), false);
            ValidateCount(itemToValidate.LatenessDuration, nameof(itemToValidate.LatenessDuration), false);
            ValidateDecimal(itemToValidate.Revenue, nameof(itemToValidate.Revenue), false);

            return IsValid;
        }

        private void ValidateCount(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            ValidateIntUpper(0, itemToValidate, propertyName, string.Format(VehicleDataValidationResource.MustBePositive,propertyName ));
        }

        private void ValidateDecimal(decimal itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // Revenue is already a decimal, so it goes straight to ValidateDecimalUpper with no
            // conversion and no cap.
            ValidateDecimalUpper(0, itemToValidate, propertyName, string.Format(VehicleDataValidationResource.MustBePositive, propertyName));
        }

        private void ValidateDouble(double itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // Convert.ToDecimal throws OverflowException for NaN, infinity or a value beyond
            // decimal range, so such a distance ends Validate with an exception instead of a
            // recorded error.
            ValidateDecimalUpper(0, Convert.ToDecimal(itemToValidate), propertyName, string.Format(VehicleDataValidationResource.MustBePositive, propertyName));
            // The cap of 99999999M uses an inline message, not a resource string like the
            // lower-bound check.
            ValidateDecimalMax(Convert.ToDecimal(itemToValidate), 99999999M, propertyName, string.Format("{0} est trop grand", propertyName));
        }

        #endregion Methods
    }
}
