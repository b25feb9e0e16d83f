/*
 * Validates a monthly parking record. Six int counters each pass through ValidateIntUpper with 0
 * first. TotalFines, a decimal, is converted to int and checked the same way. Every check uses
 * ParkingDataValidationResource.MustBePositive formatted with the property name, and all run after
 * a single Clear with false passed to ClearDictionary.
 */
using System;
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class ParkingMonthlyDataValidation : ValidationService<ParkingMonthlyDataEntity>
    {

        #region Methods

        public override bool Validate(ParkingMonthlyDataEntity itemToValidate)
        {
            Clear();
            ValidateCount(itemToValidate.BookingDepartureCount, nameof(itemToValidate.BookingDepartureCount), false);
            ValidateCount(itemToValidate.BookingCompletedCount, nameof(itemToValidate.BookingCompletedCount), false);
            ValidateCount(itemToValidate.LatenessCount, nameof(itemToValidate.LatenessCount), false);
            ValidateCount(itemToValidate.ProblematicLatenessCount, nameof(itemToValidate.ProblematicLatenessCount), false);
            ValidateCount(itemToValidate.ProfessionalNoShowCount, nameof(itemToValidate.ProfessionalNoShowCount), false);
            ValidateCount(itemToValidate.PersonalNoShowCount, nameof(itemToValidate.PersonalNoShowCount), false);
            ValidatePositive(itemToValidate.TotalFines, nameof(itemToValidate.TotalFines), false);

            return IsValid;
        }

        private void ValidateCount(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            ValidateIntUpper(0, itemToValidate, propertyName, string.Format(ParkingDataValidationResource.MustBePositive, propertyName));
        }

        private void ValidatePositive(decimal itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // Convert.ToInt32 rounds to the nearest integer, ties to even, so -0.4 becomes 0 and
            // 2.5 becomes 2 before the check runs; a TotalFines outside Int32 range throws
            // OverflowException instead of adding an error.
            ValidateIntUpper(0, Convert.ToInt32(itemToValidate), propertyName, string.Format(ParkingDataValidationResource.MustBePositive, propertyName));
        }

        #endregion Methods
    }
}
