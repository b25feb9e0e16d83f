/*
 * Validates a parking badge number: it is required, exactly 8 or 16 characters long, and must then
 * match the Badge pattern. ValidateNumber is public and can run on its own, passing the default
 * true to ClearDictionary.
 */
using FenteVel.Entities;
using DaldeZo.Library.Validation;
using FenteVel.BusinessObject.Resources.Persons;

namespace FenteVel.BusinessObject.Validation
{
    public class ParkingBadgeValidation : ValidationService<ParkingBadgeEntity>
    {
        public override bool Validate(ParkingBadgeEntity itemToValidate)
        {
            base.Clear();
            ValidateNumber(itemToValidate.Number, nameof(itemToValidate.Number), false);

            return base.IsValid;
        }

        public void ValidateNumber(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            if (base.ValidateStringRequired(itemToValidate, propertyName, PersonBadgeResource.Number_Required))
            {
                // A 12-character number fails here and returns before the pattern check, so at
                // most one of the length and format errors is added.
                if (itemToValidate.Length != 8 && itemToValidate.Length != 16)
                {
                    base.AddError(propertyName, PersonBadgeResource.Number_Length);
                    return;
                }

                if (!itemToValidate.IsMatch(RegexEnum.Badge, false))
                {
                    base.AddError(propertyName, PersonBadgeResource.Number_Format);
                }
            }
        }
    }
}
