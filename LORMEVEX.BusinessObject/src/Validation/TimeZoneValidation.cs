/*
 * Validates a time zone entity: the name is required and limited to 100 characters, and latitude
 * and longitude must pass upper and lower bound checks. Validate clears once, runs the three
 * checks with false, and returns IsValid.
 */
using DaldeZo.Library.Validation;
using LORMEVEX.Entities;
using LORMEVEX.BusinessObject.Validation.Resources;

namespace LORMEVEX.BusinessObject.Validation
{
    public class TimeZoneValidation : ValidationService<TimeZoneEntity>
    {
        public override bool Validate(TimeZoneEntity itemToValidate)
        {
            Clear();
            ValidateName(itemToValidate.Name, nameof(TimeZoneEntity.Name), false);
            ValidateLatitude(itemToValidate.Latitude, nameof(TimeZoneEntity.Latitude), false);
            ValidateLongitude(itemToValidate.Longitude, nameof(TimeZoneEntity.Longitude), false);

            return IsValid;
        }

        private void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // The length check runs only when the required check returns true, so an empty name
            // gets only the required error.
            if (ValidateStringRequired(itemToValidate, propertyName, TimeZoneValidationResource.Name_Required))
                ValidateStringLength(itemToValidate, 100, propertyName, TimeZoneValidationResource.Name_Length);
        }

        private void ValidateLatitude(decimal itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // The lower bound is checked only if the upper bound check returns true, so one value
            // gets at most one error. These checks use the Upper and Lower variants rather than
            // the Max and Min ones used for locations.
            if (ValidateDecimalUpper(itemToValidate, 90, propertyName, TimeZoneValidationResource.Latitude_Required))
                ValidateDecimalLower(itemToValidate, -90, propertyName, TimeZoneValidationResource.Latitude_Required);
        }

        private void ValidateLongitude(decimal itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            if (ValidateDecimalUpper(itemToValidate, 180, propertyName, TimeZoneValidationResource.Longitude_Required))
                ValidateDecimalLower(itemToValidate, -180, propertyName, TimeZoneValidationResource.Longitude_Required);
        }
    }
}
