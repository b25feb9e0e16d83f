/*
 * Validates a HousingTypeEntity: Validate resets the service with Clear, runs the message password
 * check and returns IsValid. The check can also be called alone for one field.
 */
using TalraLor.BusinessObject.Resources.Housing;
using TalraLor.Entities;
using DaldeZo.Library.Validation;

namespace TalraLor.BusinessObject.Validation
{
    /// <summary>
    /// The message password is optional and at most 50 characters.
    /// </summary>
    public class HousingTypeValidation : ValidationService<HousingTypeEntity>
    {
        public override bool Validate(HousingTypeEntity itemToValidate)
        {
            Clear();
            // false is passed so this step does not ask ClearDictionary to clear after Clear has
            // already run. A direct call gets the default true.
            ValidateMessagePassword(itemToValidate.MessagePassword, nameof(itemToValidate.MessagePassword), false);
            return IsValid;
        }

        public void ValidateMessagePassword(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringLength(
                itemToValidate,
                50,
                propertyName,
                HousingTypeResource.MessagePassword_Length);
        }
    }
}
