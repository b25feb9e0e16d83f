/*
 * Validates an organization reason text: it is required, at most 100 characters, and must match
 * the same OrganizationParameter pattern used for activity centers.
 */
using FenteVel.Entities;
using DaldeZo.Library.Validation;
using FenteVel.BusinessObject.Resources.Sites;

namespace FenteVel.BusinessObject.Validation
{
    public class OrganizationReasonValidation : ValidationService<OrganizationReasonEntity>
    {
        public override bool Validate(OrganizationReasonEntity itemToValidate)
        {
            base.Clear();
            ValidateReason(itemToValidate.Reason, nameof(itemToValidate.Reason), false);

            return base.IsValid;
        }

        private void ValidateReason(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // Each stage runs only when the one before returns true, so Reason_Format is added
            // only for a reason that passes both earlier calls yet fails the pattern.
            if (base.ValidateStringRequired(itemToValidate, propertyName, OrganizationResource.Reason_Required) &&
                base.ValidateStringLength(itemToValidate, 100, propertyName, OrganizationResource.Reason_Length) &&
                !itemToValidate.IsMatch(RegexEnum.OrganizationParameter, true))
            {
                base.AddError(propertyName, OrganizationResource.Reason_Format);
            }
        }
    }
}
