/*
 * Checks a MobilityCostEntity: BookingCode is required and limited to 10 characters, and
 * ActivityCenter is optional and limited to 400. Validate calls Clear() once and passes
 * clearDictionary false to both helpers, so both outcomes are kept together for IsValid.
 */
#region

using ENvoice.BusinessObject.Resources;
using ENvoice.Entities;
using DaldeZo.Library.Validation;

#endregion

namespace ENvoice.BusinessObject.Validation
{
    public class MobilityCostValidation : ValidationService<MobilityCostEntity>
    {
        #region IValidationService methods

        public override bool Validate(MobilityCostEntity itemToValidate)
        {
            Clear();
            ValidateCode(itemToValidate.BookingCode, "BookingCode", false);
            ValidateActivityCenter(itemToValidate.ActivityCenter, "ActivityCenter", false);

            return IsValid;
        }

        #endregion

        #region local methods

        private void ValidateCode(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // The length check depends on the required check returning true, so an absent code
            // produces only Code_Required.
            if (ValidateStringRequired(itemToValidate, propertyName, MobilityCostResource.Code_Required)) {
                ValidateStringLength(itemToValidate, 10, propertyName, MobilityCostResource.Code_Length);
            }
        }

        private void ValidateActivityCenter(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // A null or empty value skips the length check entirely, which is what makes
            // ActivityCenter optional.
            if (!string.IsNullOrEmpty(itemToValidate))
            {
                ValidateStringLength(itemToValidate, 400, propertyName, MobilityCostResource.ActivityCenter_Length);
            }
        }

        #endregion
    }
}
