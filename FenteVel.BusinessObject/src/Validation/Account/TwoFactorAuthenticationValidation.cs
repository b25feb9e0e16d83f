/*
 * Validates a two-factor sign-in. Validate clears old errors, checks only the Code and returns
 * IsValid, while ValidatePassword, which reuses the login message, serves callers that check a
 * password separately.
 */
using FenteVel.BusinessObject.Account;
using FenteVel.BusinessObject.Account.Resources;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation.Account
{
    public class TwoFactorAuthenticationValidation : ValidationService<TwoFactorAuthentication>
    {
        public override bool Validate(TwoFactorAuthentication itemToValidate)
        {
            this.Clear();

            this.ValidateCode(itemToValidate.Code, "Code", false);

            return IsValid;
        }
        public void ValidateCode(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (this.ValidateStringRequired(itemToValidate, propertyName, TwoFactorAuthenticationResource.Code_Required))
            {
                // A present code must be exactly 6 or 7 characters long, so a 5- or 8-character
                // code gets the length error.
                if (itemToValidate.Length != 6 && itemToValidate.Length != 7)
                    this.AddError(propertyName, TwoFactorAuthenticationResource.Code_Length);
            }
        }
        public void ValidatePassword(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateStringRequired(itemToValidate, propertyName, LoginResource.Password_Required_Error);
        }
    }
}
