/*
 * Checks a CustomerUrlEntity's Url. Validate clears prior errors, then ValidateUrl runs the
 * required-string check, and only if that returns true, the 255-character length check. Each
 * failure is recorded under "Url".
 */
using DaldeZo.Library.Validation;
using Pantheon.BusinessObject.Resources;
using Pantheon.Entities;

namespace Pantheon.BusinessObject.Validation
{
    public class CustomerUrlValidation : ValidationService<CustomerUrlEntity>
    {
        public override bool Validate(CustomerUrlEntity itemToValidate)
        {
            this.Clear();
            ValidateUrl(itemToValidate.Url, "Url", false);
            return base.IsValid;
        }

        private void ValidateUrl(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // The length check runs only when the required check returns true, so a value that
            // fails the required check never gets a length check.
            if (ValidateStringRequired(itemToValidate, propertyName, CustomerUrlResource.Url_Required))
            {
                ValidateStringLength(itemToValidate, 255, propertyName, CustomerUrlResource.Url_Length);
            }
        }
    }
}
