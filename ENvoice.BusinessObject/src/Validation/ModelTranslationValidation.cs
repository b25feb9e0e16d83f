/*
 * Checks a ModelTranslationEntity: Label must be present and within 250 characters, and Culture
 * must be present. Validate calls Clear() once, then calls both helpers with clearDictionary
 * false, so their outcomes accumulate before IsValid is returned.
 */
#region

using ENvoice.BusinessObject.Resources;
using ENvoice.Entities;
using DaldeZo.Library.Validation;

#endregion

namespace ENvoice.BusinessObject.Validation
{
    public class ModelTranslationValidation : ValidationService<ModelTranslationEntity>
    {
        #region IValidationService methods

        public override bool Validate(ModelTranslationEntity itemToValidate)
        {
            Clear();
            ValidateLabel(itemToValidate.Label, "Label", false);
            ValidateLanguage(itemToValidate.Culture, "Culture", false);

            return IsValid;
        }

        #endregion

        #region local methods

        private void ValidateLabel(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // Length is checked only when the required check returns true, so a missing label
            // gives a single error.
            if (ValidateStringRequired(itemToValidate, propertyName, ModelTranslationResource.Label_Required)) {
                ValidateStringLength(itemToValidate, 250, propertyName, ModelTranslationResource.Label_Length);
            }
        }

        private void ValidateLanguage(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // Culture is checked for presence only. The returned bool is ignored because no
            // further check depends on it.
            ValidateStringRequired(itemToValidate, propertyName, ModelTranslationResource.Language_Required);
        }
        #endregion
    }
}
