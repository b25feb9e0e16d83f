using TalraLor.BusinessObject.Resources.Housing;
using TalraLor.Entities;
using DaldeZo.Library.Validation;

namespace TalraLor.BusinessObject.Validation
{
    /// <summary>
    /// Validator for <see cref="HousingGroup"/>
    /// </summary>
    public class HousingGroupValidation : ValidationService<HousingGroupEntity>
    {
        /// <inheritdoc/>
        public override bool Validate(HousingGroupEntity itemToValidate)
        {
            Clear();
            ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), false);
            ValidateDescription(itemToValidate.Description, nameof(itemToValidate.Description), false);
            ValidateVersion(itemToValidate.DefaultVersion, nameof(itemToValidate.DefaultVersion), false);
            ValidateUrl(itemToValidate.Url, nameof(itemToValidate.Url), false);
            ValidateLogin(itemToValidate.Login, nameof(itemToValidate.Login), false);
            ValidatePassword(itemToValidate.Password, nameof(itemToValidate.Password), false);
            ValidateApiKey(itemToValidate.ApiKey, nameof(itemToValidate.ApiKey), false);
            ValidateAdditionalData(itemToValidate.AdditionalData, nameof(itemToValidate.AdditionalData), false);
            // A literal is used because the entity holds HousingTypeId but errors are keyed on the
            // HousingType property.
            ValidateHousingType(itemToValidate.HousingTypeId, "HousingType", false);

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
                HousingGroupResource.Name_Required))
            {
                ValidateStringLength(
                itemToValidate,
                50,
                propertyName,
                HousingGroupResource.Name_Length);
            }
        }

        /// <summary>
        /// Validate the description
        /// </summary>
        /// <param name="itemToValidate">value of the item</param>
        /// <param name="propertyName">propertyName</param>
        /// <param name="clearDictionary">desire clear the dictionary</param>
        public void ValidateDescription(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Only length checks apply to description and the fields below, so they may be null or
            // empty.
            ValidateStringLength(
                itemToValidate,
                100,
                propertyName,
                HousingGroupResource.Description_Length);
        }

        /// <summary>
        /// Validate the version
        /// </summary>
        /// <param name="itemToValidate">value of the item</param>
        /// <param name="propertyName">propertyName</param>
        /// <param name="clearDictionary">desire clear the dictionary</param>
        public void ValidateVersion(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringLength(
                itemToValidate,
                50,
                propertyName,
                HousingGroupResource.Version_Length);
        }

        /// <summary>
        /// Validate the url.
        /// </summary>
        /// <param name="itemToValidate">Value of the item.</param>
        /// <param name="propertyName">Property name.</param>
        /// <param name="clearDictionary">Determines if dictionary should be clear before.</param>
        public void ValidateUrl(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringLength(
                itemToValidate,
                255,
                propertyName,
                HousingGroupResource.Url_Length);
        }

        /// <summary>
        /// Validate the login.
        /// </summary>
        /// <param name="itemToValidate">Value of the item.</param>
        /// <param name="propertyName">Property name.</param>
        /// <param name="clearDictionary">Determines if dictionary should be clear before.</param>
        public void ValidateLogin(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringLength(
                itemToValidate,
                255,
                propertyName,
                HousingGroupResource.Login_Length);
        }

        /// <summary>
        /// Validate the password.
        /// </summary>
        /// <param name="itemToValidate">Value of the item.</param>
        /// <param name="propertyName">Property name.</param>
        /// <param name="clearDictionary">Determines if dictionary should be clear before.</param>
        public void ValidatePassword(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringLength(
                itemToValidate,
                255,
                propertyName,
                HousingGroupResource.Password_Length);
        }

        /// <summary>
        /// Validate the API key.
        /// </summary>
        /// <param name="itemToValidate">Value of the item.</param>
        /// <param name="propertyName">Property name.</param>
        /// <param name="clearDictionary">Determines if dictionary should be clear before.</param>
        public void ValidateApiKey(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringLength(
                itemToValidate,
                255,
                propertyName,
                HousingGroupResource.ApiKey_Length);
        }

        /// <summary>
        /// Validate the additional data.
        /// </summary>
        /// <param name="itemToValidate">Value of the item.</param>
        /// <param name="propertyName">Property name.</param>
        /// <param name="clearDictionary">Determines if dictionary should be clear before.</param>
        public void ValidateAdditionalData(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Additional data allows 1000 characters, the largest limit in this validator.
            ValidateStringLength(
                itemToValidate,
                1000,
                propertyName,
                HousingGroupResource.AdditionalData_Length);
        }

        /// <summary>
        /// Validate the housing type.
        /// </summary>
        /// <param name="itemToValidate">Value of the item.</param>
        /// <param name="propertyName">Property name.</param>
        /// <param name="clearDictionary">Determines if dictionary should be clear before.</param>
        public void ValidateHousingType(short itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Zero passes this lower bound, so the 0 written for a missing type is not rejected
            // here.
            ValidateIntMin(
                itemToValidate,
                0,
                propertyName,
                HousingGroupResource.HousingType_Required);
        }
    }
}
