/*
 * Checks a CardEntity field by field on top of the base ValidationService. Validate calls Clear
 * once, then runs every field check with clearDictionary false so their results gather in a single
 * pass, and returns IsValid. Each public check can also be called alone for one property name. In
 * that case it passes its default true to ClearDictionary first.
 */
using Hermes.Entities;
using DaldeZo.Library.Validation;
using Resources = Hermes.BusinessObject.Resources;

namespace Hermes.BusinessObject.Validation
{
    public class CardValidation : ValidationService<CardEntity>
    {
        #region Methods

        public override bool Validate(CardEntity itemToValidate)
        {
            this.Clear();

            ValidateNumber(itemToValidate.Number, "Number", false);
            ValidateToken(itemToValidate.Token, "Token", false);
            ValidateTag(itemToValidate.Tag, "Tag", false);
            ValidateExpirationMonth(itemToValidate.ExpirationMonth, "ExpirationMonth", false);
            ValidateExpirationYear(itemToValidate.ExpirationYear, "ExpirationYear", false);
            ValidateProvider(itemToValidate.ProviderId, "Provider", false);

            return IsValid;
        }

        public void ValidateNumber(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Number has no required check, only the 20-character length limit.
            ValidateStringLength(itemToValidate, 20, propertyName, Resources.CardResource.Number_Length);
        }

        public void ValidateToken(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringLength(itemToValidate, 100, propertyName, Resources.CardResource.Token_Length);
        }

        public void ValidateTag(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // The length check runs only when the required check returns true, so an empty tag
            // yields a single message rather than two.
            if (ValidateStringRequired(itemToValidate, propertyName, Resources.CardResource.Tag_Required))
                ValidateStringLength(itemToValidate, 50, propertyName, Resources.CardResource.Tag_Length);
        }

        public void ValidateExpirationMonth(byte itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // The bounds 0 and 13 go to the byte checks. The max check runs only when the min
            // check returns true, and both failures report the same message.
            if (ValidateByteMin(itemToValidate, 0, propertyName, Resources.CardResource.ExpirationMonth_Required))
                ValidateByteMax(itemToValidate, 13, propertyName, Resources.CardResource.ExpirationMonth_Required);
        }

        public void ValidateExpirationYear(short itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // The year is checked against 1999, with no upper bound.
            ValidateShortMin(itemToValidate, 1999, propertyName, Resources.CardResource.ExpirationYear_Required);
        }

        public void ValidateProvider(short itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateShortMin(itemToValidate, 0, propertyName, Resources.CardResource.Provider_Required);
        }

        #endregion
    }
}
