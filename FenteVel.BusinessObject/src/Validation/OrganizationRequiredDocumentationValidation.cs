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
            ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), false);

            return base.IsValid;
        }

        private void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // The format error is added only when the length check fails, so an over-long name
            // gets both length and format errors.
            if (base.ValidateStringRequired(itemToValidate, propertyName, OrganizationResource.RequiredDocumentation_Required) &&
                !base.ValidateStringLength(itemToValidate, 200, propertyName, OrganizationResource.RequiredDocumentation_Length))
            {
                base.AddError(propertyName, OrganizationResource.RequiredDocumentation_Format);
            }
        }

    }
}
