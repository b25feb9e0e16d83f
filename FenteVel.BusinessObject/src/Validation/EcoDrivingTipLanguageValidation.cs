/*
 * Validates a translated eco-driving tip by requiring Content of at most 255 characters. Validate
 * calls Clear once and passes false down. ValidateContent takes the whole entity and reads Content
 * itself, while errors are keyed under the name passed in.
 */
using FenteVel.BusinessObject.Resources.EcoDrivingTips;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    public class EcoDrivingTipLanguageValidation : ValidationService<EcoDrivingTipLanguageEntity>
    {
        public override bool Validate(EcoDrivingTipLanguageEntity itemToValidate)
        {
            Clear();

            this.ValidateContent(itemToValidate, nameof(itemToValidate.Content), false);

            return IsValid;
        }

        #region Private methods

        private void ValidateContent(EcoDrivingTipLanguageEntity itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Le champ est obligatoire
            this.ValidateStringRequired(itemToValidate.Content, propertyName, EcoDrivingTipResource.Content_Required);
            // This runs even when the required check fails, since that check's result is not used
            // to gate it.
            this.ValidateStringLength(itemToValidate.Content, 255, propertyName, EcoDrivingTipResource.EcoDrivingContent_LengthError);
        }

        #endregion Private methods
    }
}
