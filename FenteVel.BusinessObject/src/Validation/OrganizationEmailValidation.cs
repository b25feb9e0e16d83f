/*
 * Validates an organization email suffix: it is required, at most 200 characters, and must match
 * the EmailSuffix pattern.
 */
using FenteVel.BusinessObject.Resources.Sites;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    public class OrganizationEmailValidation : ValidationService<OrganizationEmailEntity>
    {
        public override bool Validate(OrganizationEmailEntity itemToValidate)
        {
            base.Clear();
            ValidateEmailSuffix(itemToValidate.EmailSuffix, nameof(itemToValidate.EmailSuffix), false);

            return base.IsValid;
        }

        private void ValidateEmailSuffix(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);

            // Short-circuit chain: EmailSuffix_Format is added only when the required and length
            // calls both return true and IsMatch then fails, so a suffix that fails the length
            // call never reaches the pattern check.
            if (base.ValidateStringRequired(itemToValidate, propertyName, OrganizationResource.EmailSuffix_Required) &&
                base.ValidateStringLength(itemToValidate, 200, propertyName, OrganizationResource.EmailSuffix_Length) &&
                !itemToValidate.IsMatch(RegexEnum.EmailSuffix, true))
            {
                base.AddError(propertyName, OrganizationResource.EmailSuffix_Format);
            }
        }
    }
}
