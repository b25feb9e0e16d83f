/*
 * Validates a ProviderTypeEntity. Validate clears earlier results, checks Name with
 * clearDictionary false and returns IsValid. ValidateName chains a required check and, only when
 * it returns true, a 50-character length check, and it can also be called alone for one property.
 */
using Hermes.Entities;
using DaldeZo.Library.Validation;
using Resources = Hermes.BusinessObject.Resources;

namespace Hermes.BusinessObject.Validation
{
    public class ProviderTypeValidation : ValidationService<ProviderTypeEntity>
    {
        #region Methods

        public override bool Validate(ProviderTypeEntity itemToValidate)
        {
            this.Clear();

            ValidateName(itemToValidate.Name, "Name", false);

            return IsValid;
        }

        public void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (ValidateStringRequired(itemToValidate, propertyName, Resources.ProviderTypeResource.Name_Required))
                ValidateStringLength(itemToValidate, 50, propertyName, Resources.ProviderTypeResource.Name_Length);
        }
        #endregion
    }
}
