/*
 * Validates a state in three parts. Name must pass the required check and ValidateStringLength
 * with 100. Prefix must pass the required check, ValidateStringMinLength with 2 and
 * ValidateStringLength with 3. ZoneId goes through ValidateIntMin with 0. The public helpers
 * default clearDictionary to true, while Validate passes false after one Clear.
 */
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class StateValidation : ValidationService<StateEntity>
    {

        #region Methods

        public override bool Validate(StateEntity itemToValidate)
        {
            Clear();
            ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), false);
            ValidatePrefix(itemToValidate.Prefix, nameof(itemToValidate.Prefix), false);
            ValidateZoneId(itemToValidate.ZoneId, nameof(itemToValidate.ZoneId), false);

            return IsValid;
        }

        #region Name

        public void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (this.ValidateStringRequired(itemToValidate, propertyName, StateValidationResource.Name_Required))
            {
                this.ValidateStringLength(itemToValidate, 100, propertyName, StateValidationResource.Name_Length);
            }
        }
        #endregion Name

        #region Prefix

        public void ValidatePrefix(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Each later check runs only when the earlier one returns true, so a null prefix gets
            // only the required check; Prefix_Length is the message for both the 2 and the 3
            // bound.
            if (
                this.ValidateStringRequired(itemToValidate, propertyName, StateValidationResource.Prefix_Required)
                && this.ValidateStringMinLength(itemToValidate, 2, propertyName, StateValidationResource.Prefix_Length))
            {
                this.ValidateStringLength(itemToValidate, 3, propertyName, StateValidationResource.Prefix_Length);
            }
        }

        #endregion Prefix

        #region ZoneId

        public void ValidateZoneId(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateIntMin(itemToValidate, 0, propertyName, StateValidationResource.Zone_Required);
        }

        #endregion ZoneId

        #endregion Methods
    }
}
