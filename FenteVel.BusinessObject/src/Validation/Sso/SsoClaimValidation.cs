/*
 * Checks an SSO claim entity: Validate resets the shared error state, then requires the claim's
 * Value and limits it to 255 characters, and reports the result through IsValid.
 */
using FenteVel.Entities.Sso;
using DaldeZo.Library.Validation;
using FenteVel.BusinessObject.Sso.Resources.SsoClaim;

namespace FenteVel.BusinessObject.Validation.Sso
{
    public class SsoClaimValidation : ValidationService<SsoClaimEntity>
    {
        public override bool Validate(SsoClaimEntity itemToValidate)
        {
            this.Clear();

            // False is passed for the clear flag because Validate has already called Clear before
            // this check.
            this.ValidationValue(itemToValidate.Value, nameof(SsoClaimEntity.Value), false);
            return this.IsValid;
        }
        private void ValidationValue(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateStringRequired(itemToValidate, propertyName, SsoClaimResource.Value_Required);
            this.ValidateStringLength(itemToValidate, 255, propertyName, SsoClaimResource.Value_Length);
        }

    }
}
