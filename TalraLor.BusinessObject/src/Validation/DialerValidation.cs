using TalraLor.BusinessObject.Resources.Dialer;
using TalraLor.Entities;
using DaldeZo.Library.Validation;

namespace TalraLor.BusinessObject.Validation
{
    /// <summary>
    /// Validator for <see cref="Dialer"/>
    /// </summary>
    public class DialerValidation : ValidationService<DialerEntity>
    {
        /// <inheritdoc/>
        public override bool Validate(DialerEntity itemToValidate)
        {
            Clear();
            ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), false);
            ValidateNumber(itemToValidate.Number, nameof(itemToValidate.Number), false);
            return IsValid;
        }

        /// <summary>
        /// Validate the name
        /// </summary>
        /// <param name="itemToValidate">value of the item</param>
        /// <param name="propertyName">propertyName</param>
        /// <param name="clearDictionary">desire clear the dictionary</param>
        public void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (ValidateStringRequired(
                itemToValidate,
                propertyName,
                DialerResource.Name_Required))
            {
                ValidateStringLength(
                itemToValidate,
                50,
                propertyName,
                DialerResource.Name_Length);
            }
        }

        /// <summary>
        /// Validate the number
        /// </summary>
        /// <param name="itemToValidate">value of the item</param>
        /// <param name="propertyName">propertyName</param>
        /// <param name="clearDictionary">desire clear the dictionary</param>
        public void ValidateNumber(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // The length limit here is 100, twice the name limit of 50.
            if (ValidateStringRequired(
                itemToValidate,
                propertyName,
                DialerResource.Number_Required))
            {
                ValidateStringLength(
                itemToValidate,
                100,
                propertyName,
                DialerResource.Number_Length);
            }
        }
    }
}
