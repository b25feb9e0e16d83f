/*
 * Validates daily subscriber data by checking only TotalBookings, with ValidateIntUpper, 0 as the
 * bound and VehicleDataValidationResource.MustBePositive formatted with the property name.
 */
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class SubscriberDailyDataValidation : ValidationService<SubscriberDailyDataEntity>
    {

        #region Methods

        public override bool Validate(SubscriberDailyDataEntity itemToValidate)
        {
            Clear();

            ValidateCount(itemToValidate.TotalBookings, nameof(itemToValidate.TotalBookings), false);

            return IsValid;
        }

        private void ValidateCount(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            // This private helper has a single caller, Validate, which always passes false, so the
            // default true is never used.
            ClearDictionary(clearDictionary);
            ValidateIntUpper(0, itemToValidate, propertyName, string.Format(VehicleDataValidationResource.MustBePositive, propertyName));
        }

        #endregion

    }
}
