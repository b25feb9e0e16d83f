/*
 * Validates a HousingEntity field by field: Validate calls Clear once, runs the Number, Phone and
 * Version checks in that order with clearDictionary false, and returns IsValid. Each check is
 * public so one field can be validated alone, in which case its default true is handed to
 * ClearDictionary first.
 */
using TalraLor.BusinessObject.Resources.Housing;
using TalraLor.Entities;
using DaldeZo.Library.Validation;

namespace TalraLor.BusinessObject.Validation
{
    /// <summary>
    /// Number is mandatory and at most 100 characters, Phone at most 20 and Version at most 50
    /// (the limits of the Housing attributes).
    /// </summary>
    public class HousingValidation : ValidationService<HousingEntity>
    {
        public override bool Validate(HousingEntity itemToValidate)
        {
            Clear();
            ValidateNumber(itemToValidate.Number, nameof(itemToValidate.Number), false);
            ValidatePhone(itemToValidate.Phone, nameof(itemToValidate.Phone), false);
            ValidateVersion(itemToValidate.Version, nameof(itemToValidate.Version), false);
            return IsValid;
        }

        public void ValidateNumber(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // The length limit is checked only when ValidateStringRequired returns true, so a
            // Number that fails the required check is never also tested for length.
            if (ValidateStringRequired(
                itemToValidate,
                propertyName,
                HousingResource.Number_Required))
            {
                ValidateStringLength(
                itemToValidate,
                100,
                propertyName,
                HousingResource.Number_Length);
            }
        }

        public void ValidatePhone(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Phone and Version have only a length check and no required check, so whether an
            // empty value passes depends on ValidateStringLength alone.
            ValidateStringLength(
                itemToValidate,
                20,
                propertyName,
                HousingResource.Phone_Length);
        }

        public void ValidateVersion(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringLength(
                itemToValidate,
                50,
                propertyName,
                HousingResource.Version_Length);
        }
    }
}
