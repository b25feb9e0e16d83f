/*
 * Validates a timestamped parking record by running ActiveVehicleCount, UsedVehicleCount,
 * ProfessionalBookingStartCount and PersonalBookingStartCount through ValidateCount. Each call
 * gives ValidateIntUpper 0 as its first argument and the formatted
 * ParkingDataValidationResource.MustBePositive message, passing false to ClearDictionary after
 * Validate's single Clear.
 */
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class ParkingTimestampedDataValidation : ValidationService<ParkingTimestampedDataEntity>
    {

        #region Methods

        public override bool Validate(ParkingTimestampedDataEntity itemToValidate)
        {
            Clear();
            ValidateCount(itemToValidate.ActiveVehicleCount, nameof(itemToValidate.ActiveVehicleCount), false);
            ValidateCount(itemToValidate.UsedVehicleCount, nameof(itemToValidate.UsedVehicleCount), false);
            ValidateCount(itemToValidate.ProfessionalBookingStartCount, nameof(itemToValidate.ProfessionalBookingStartCount), false);
            ValidateCount(itemToValidate.PersonalBookingStartCount, nameof(itemToValidate.PersonalBookingStartCount), false);

            return IsValid;
        }

        private void ValidateCount(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // The daily and monthly validators each have their own copy of this helper, so
            // changing the bound here does not change them.
            ValidateIntUpper(0, itemToValidate, propertyName, string.Format(ParkingDataValidationResource.MustBePositive, propertyName));
        }

        #endregion Methods
    }
}
