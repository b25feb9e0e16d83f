/*
 * Validates passenger data by passing NumberPlaces to ValidateIntUpper with 0, using the
 * MustBePositive text from VehicleDataValidationResource rather than a passenger-specific
 * resource.
 */
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class PassengerDataValidation : ValidationService<PassengerDataEntity>
    {

        #region Methods

        public override bool Validate(PassengerDataEntity itemToValidate)
        {
            Clear();

            ValidateCount(itemToValidate.NumberPlaces, nameof(itemToValidate.NumberPlaces), false);

            return IsValid;
        }

        private void ValidateCount(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            // Validate passes false here, right after its own Clear.
            ClearDictionary(clearDictionary);
            ValidateIntUpper(0, itemToValidate, propertyName, string.Format(VehicleDataValidationResource.MustBePositive, propertyName));
        }

        #endregion Methods
    }
}
