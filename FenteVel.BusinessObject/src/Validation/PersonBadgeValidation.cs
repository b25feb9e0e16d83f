/*
 * Validates a badge's ClearNumber: it is required, must be exactly 8 or 16 characters, and must
 * then match RegexEnum.Badge; Validate clears errors once and passes false to ValidateNumber.
 */
using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    public class PersonBadgeValidation : ValidationService<PersonBadgeEntity>
    {
        public override bool Validate(PersonBadgeEntity itemToValidate)
        {
            Clear();

            ValidateNumber(itemToValidate.ClearNumber, "ClearNumber", false);

            return IsValid;
        }

        private void ValidateNumber(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (ValidateStringRequired(itemToValidate, propertyName, PersonBadgeResource.Number_Required))
            {
                // The required check gates this block, so a missing number gets only
                // Number_Required. Any other length, such as 12, adds Number_Length and returns
                // before the format check, so one badge never gets both errors.
                if (itemToValidate.Length != 8 && itemToValidate.Length != 16)
                {
                    AddError(propertyName, PersonBadgeResource.Number_Length);
                    return;
                }

                if (!RegexEnum.Badge.IsMatch(itemToValidate))
                    AddError(propertyName, PersonBadgeResource.Number_Format);
            }
        }
    }
}
