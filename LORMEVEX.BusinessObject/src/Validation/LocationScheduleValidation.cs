/*
 * Validates one location schedule entry with four checks that all record errors on the same
 * service instance. The two hours must be both set or both absent, each set hour must pass bounds
 * checks up to 1440, and the opening hour must come strictly before the closing hour. Validate
 * clears once and passes false to every step, then reports the result through IsValid.
 */
using DaldeZo.Library.Validation;
using DaldeZo.Library.EnumTranslation;
using LORMEVEX.Entities;
using LORMEVEX.BusinessObject.Validation.Resources;
using LORMEVEX.BusinessObject.Resources;

namespace LORMEVEX.BusinessObject.Validation
{
    public class LocationScheduleValidation : ValidationService<LocationScheduleEntity>
    {
        public override bool Validate(LocationScheduleEntity itemToValidate)
        {
            Clear();
            // The pairing error and the ordering error are both filed under OpeningHour, even
            // though each concerns both hours.
            ValidateSchedulesHours(itemToValidate, nameof(LocationScheduleEntity.OpeningHour), false);
            ValidateOpeningHour(itemToValidate.OpeningHour, nameof(LocationScheduleEntity.OpeningHour), false);
            ValidateClosingHour(itemToValidate.ClosingHour, nameof(LocationScheduleEntity.ClosingHour), false);
            ValidateNotGreater(itemToValidate, nameof(LocationScheduleEntity.OpeningHour), false);

            return IsValid;
        }

        private void ValidateOpeningHour(short? itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // The minimum check runs only when the maximum check returns true, so a value gets at
            // most one range error. The lower bound here is -1, while the closing hour uses 0.
            if (itemToValidate != null && ValidateShortMax(itemToValidate.Value, 1440, propertyName, LocationScheduleValidationResource.OpeningHour_Required))
                ValidateShortMin(itemToValidate.Value, -1, propertyName, LocationScheduleValidationResource.OpeningHour_Required);
        }

        private void ValidateClosingHour(short? itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            if (itemToValidate != null && ValidateShortMax(itemToValidate.Value, 1440, propertyName, LocationScheduleValidationResource.ClosingHour_Required))
                ValidateShortMin(itemToValidate.Value, 0, propertyName, LocationScheduleValidationResource.ClosingHour_Required);
        }

        private void ValidateSchedulesHours(LocationScheduleEntity itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // == binds tighter than ^, so this is true exactly when one hour is set and the other
            // is null. For example, 600 with null fails, while both null or both set pass.
            if (itemToValidate.OpeningHour == null ^ itemToValidate.ClosingHour == null)
            {
                AddError(propertyName, string.Format(LocationScheduleValidationResource.OpeningAndClosing_Required, itemToValidate.Day.GetDisplayName(typeof(LocationScheduleResource))));
            }
        }

        private void ValidateNotGreater(LocationScheduleEntity itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            int? openningTime = itemToValidate.OpeningHour;
            int? closingTime = itemToValidate.ClosingHour;
            // A lifted comparison on int? is false when either side is null, so only two set hours
            // reach the error. Equal hours, such as 480 and 480, also fail.
            if (openningTime >= closingTime && openningTime != null && closingTime != null)
            {
                AddError(propertyName, string.Format(LocationScheduleValidationResource.OpeningGreaterThanClosing_Error, itemToValidate.Day.GetDisplayName(typeof(LocationScheduleResource))));
            }
        }
    }
}
