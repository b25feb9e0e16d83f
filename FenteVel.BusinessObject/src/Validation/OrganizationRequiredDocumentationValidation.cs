/*
 * Checks the name of a required-documentation entity. Validate resets the base service's state,
 * runs the single name rule with clearing turned off, and reports IsValid from whatever errors
 * that rule recorded.
 */
using FenteVel.Entities;
using DaldeZo.Library.Validation;
using FenteVel.BusinessObject.Resources.Sites;

namespace FenteVel.BusinessObject.Validation
{
    public class OrganizationRequiredDocumentationValidation : ValidationService<OrganizationRequiredDocumentationEntity>
    {
        public override bool Validate(OrganizationRequiredDocumentationEntity itemToValidate)
        {
            base.Clear();
            // Passing false keeps ClearDictionary from wiping anything between the reset above and
            // this rule.
            ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), false);

            return base.IsValid;
        }

        private void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // Same rule chain as reasons: required, at most 200 characters, then the
            // organization-parameter pattern.
            if (base.ValidateStringRequired(itemToValidate, propertyName, OrganizationResource.RequiredDocumentation_Required) &&
                base.ValidateStringLength(itemToValidate, 200, propertyName, OrganizationResource.RequiredDocumentation_Length) &&
                !itemToValidate.IsMatch(RegexEnum.OrganizationParameter, true))
            {
                // Reached only when the required and length checks both returned true, since &&
                // stops at the first failure, so the format message never joins a required or
                // length error.
                base.AddError(propertyName, OrganizationResource.RequiredDocumentation_Format);
            }
        }

    }
}
