/*
 * Checks LatenessCount, NoShowCount and BookingStartsCount of a daily parking record by passing
 * each to ValidateIntUpper with 0 as the first argument, under its own property name. Validate
 * calls Clear once, and each ValidateCount call passes false to ClearDictionary.
 */
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class ParkingDailyDataValidation : ValidationService<ParkingDailyDataEntity>
    {

        #region Methods

        public override bool Validate(ParkingDailyDataEntity itemToValidate)
        {
            Clear();
            ValidateCount(itemToValidate.LatenessCount, nameof(itemToValidate.LatenessCount), false);
            ValidateCount(itemToValidate.NoShowCount, nameof(itemToValidate.NoShowCount), false);
            ValidateCount(itemToValidate.BookingStartsCount, nameof(itemToValidate.BookingStartsCount), false);

            return IsValid;
        }

        private void ValidateCount(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // The message is ParkingDataValidationResource.MustBePositive, formatted with the
            // property name.
            ValidateIntUpper(0, itemToValidate, propertyName, string.Format(ParkingDataValidationResource.MustBePositive, propertyName));
        }

        #endregion Methods
    }
}
