/*
 * Validates the amount, provider number and return URL of a TransactionEntity. Validate clears
 * earlier results and runs the three checks with clearDictionary false so their results
 * accumulate, then returns IsValid. The checks can also be called one at a time for a single
 * property.
 */
using Hermes.Entities;
using DaldeZo.Library.Validation;
using Resources = Hermes.BusinessObject.Resources;

namespace Hermes.BusinessObject.Validation
{
    public class TransactionValidation : ValidationService<TransactionEntity>
    {
        #region Methods

        public override bool Validate(TransactionEntity itemToValidate)
        {
            this.Clear();

            ValidateAmount(itemToValidate.Amount, "Amount", false);
            ValidateProviderNumber(itemToValidate.ProviderNumber, "ProviderNumber", false);
            ValidateReturnUrl(itemToValidate.ReturnUrl, "ReturnUrl", false);

            return IsValid;
        }

        public void ValidateAmount(decimal itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // The max check against 100_000 runs only when the check against zero returns true, so
            // an amount that fails the lower check gets only the Amount_Min message.
            if(ValidateDecimalLower(itemToValidate, decimal.Zero, propertyName, Resources.TransactionResource.Amount_Min))
                ValidateDecimalMax(itemToValidate, 100_000, propertyName, Resources.TransactionResource.Amount_Max);
        }

        public void ValidateProviderNumber(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Provider number has no required check, only the 100-character limit.
            ValidateStringLength(itemToValidate, 100, propertyName, Resources.TransactionResource.ProviderNumber_Length);
        }

        public void ValidateReturnUrl(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // The same 255-character limit as the attribute on Transaction.ReturnUrl.
            ValidateStringLength(itemToValidate, 255, propertyName, Resources.TransactionResource.ReturnUrl_Length);
        }

        #endregion
    }
}
