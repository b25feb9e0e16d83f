/*
 * Validates an organization activity center string: it is required, at most 100 characters, and
 * must match the OrganizationParameter pattern.
 */
using FenteVel.Entities;
using DaldeZo.Library.Validation;
using FenteVel.BusinessObject.Resources.Sites;

namespace FenteVel.BusinessObject.Validation
{
    public class OrganizationActivityCenterValidation : ValidationService<OrganizationActivityCenterEntity>
    {
        public override bool Validate(OrganizationActivityCenterEntity itemToValidate)
        {
            base.Clear();
            ValidateActivityCenter(itemToValidate.ActivityCenter, nameof(itemToValidate.ActivityCenter), false);

            return base.IsValid;
        }

        private void ValidateActivityCenter(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // The && chain short-circuits: the format error is added only when the required and
            // length calls both return true and the string then fails IsMatch, so each stage is
            // reached only after the previous one passed.
            if (base.ValidateStringRequired(itemToValidate, propertyName, OrganizationResource.ActivityCenter_Required) &&
                base.ValidateStringLength(itemToValidate, 100, propertyName, OrganizationResource.ActivityCenter_Length) &&
                !itemToValidate.IsMatch(RegexEnum.OrganizationParameter, true))
            {
                base.AddError(propertyName, OrganizationResource.ActivityCenter_Format);
            }
        }
    }
}
