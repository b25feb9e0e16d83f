/*
 * Validates a maintenance category's name: it is required and at most 200 characters. Validate
 * uses this.Clear, then calls the helper with clearDictionary false.
 */
using DaldeZo.Library.Validation;
using FenteVel.BusinessObject.Resources.MaintenanceCategories;
using FenteVel.Entities;

namespace FenteVel.BusinessObject.Validation
{
    public class MaintenanceCategoryValidation : ValidationService<MaintenanceCategoryEntity>
    {
        public override bool Validate(MaintenanceCategoryEntity itemToValidate)
        {
            this.Clear();
            ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), false);

            return base.IsValid;
        }

        private void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // The length check runs only when the required check returns true, so a name that
            // fails the required check is never length-checked.
            if (base.ValidateStringRequired(itemToValidate, propertyName, MaintenanceCategoryResource.Name_Required))
            {
                base.ValidateStringLength(itemToValidate, 200, propertyName, MaintenanceCategoryResource.Name_Length);
            }
        }
    }
}
