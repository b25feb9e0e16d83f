/*
 * Checks a PrefixEntity: Code must be present and within 10 characters, and Number is checked
 * against a lower bound of zero. Validate calls Clear() once and calls both helpers with
 * clearDictionary false, so their results accumulate for IsValid.
 */
#region

using ENvoice.BusinessObject.Resources;
using ENvoice.Entities;
using DaldeZo.Library.Validation;

#endregion

namespace ENvoice.BusinessObject.Validation
{
    public class PrefixValidation : ValidationService<PrefixEntity>
    {
        #region IValidationService methods

        public override bool Validate(PrefixEntity itemToValidate)
        {
            Clear();
            ValidateCode(itemToValidate.Code, "Code", false);
            ValidateNumber(itemToValidate.Number, "Number", false);

            return IsValid;
        }

        #endregion

        #region local methods

        private void ValidateCode(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // The length check runs only when the required check returns true.
            if (ValidateStringRequired(itemToValidate, propertyName, PrefixResource.Code_Required)) {
                ValidateStringLength(itemToValidate, 10, propertyName, PrefixResource.Code_Length);
            }
        }

        private void ValidateNumber(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // Number is a non-nullable int, so unlike the nullable checks in ModelValidation there
            // is no skip. The bound passed is always 0.
            ValidateIntLower(itemToValidate, 0, propertyName, PrefixResource.Number_Positive);
        }

        #endregion
    }
}
