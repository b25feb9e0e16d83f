/*
 * Checks a ProviderEntity across its name, web and API settings. Validate calls Clear once and
 * then runs each field check with clearDictionary false, so one pass gathers every result before
 * IsValid is returned. The URL, login and password checks are shared between the web and API
 * fields. The propertyName argument decides which property a result is filed under, for example
 * "WebUrl" versus "ApiUrl". Each check can also be called alone, and then it resets first by
 * default.
 */
using Resources = Hermes.BusinessObject.Resources;
using Hermes.Entities;
using DaldeZo.Library.Validation;

namespace Hermes.BusinessObject.Validation
{
    /// <summary>
    /// Vault implementaton specialized in validatinf Provider object (implementation of Library.Validation.ValidationSerivce)
    /// </summary>
    public class ProviderValidation : ValidationService<ProviderEntity>
    {
        #region Methods

        public override bool Validate(ProviderEntity itemToValidate)
        {
            this.Clear();

            ValidateName(itemToValidate.Name, "Name", false);
            // Three separate URL fields (WebUrl, WebUrlReturn and ApiUrl) all use ValidateUrl, so
            // they share the required rule and the 200-character limit.
            ValidateUrl(itemToValidate.WebUrl, "WebUrl", false);
            ValidateLogin(itemToValidate.WebLogin, "WebLogin", false);
            ValidatePassword(itemToValidate.WebPassword, "WebPassword", false);
            ValidateUrl(itemToValidate.WebUrlReturn, "WebUrlReturn", false);
            ValidateUrl(itemToValidate.ApiUrl, "ApiUrl", false);
            ValidateLogin(itemToValidate.ApiLogin, "ApiLogin", false);
            ValidatePassword(itemToValidate.ApiPassword, "ApiPassword", false);
            ValidateAdditionalOption(itemToValidate.AdditionalOption, "AdditionalOption", false);

            return IsValid;
        }

        public void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (ValidateStringRequired(itemToValidate, propertyName, Resources.ProviderResource.Name_Required))
                ValidateStringLength(itemToValidate, 50, propertyName, Resources.ProviderResource.Name_Length);
        }

        public void ValidateUrl(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Length is checked only once the required check has returned true.
            if (ValidateStringRequired(itemToValidate, propertyName, Resources.ProviderResource.Url_Required))
                ValidateStringLength(itemToValidate, 200, propertyName, Resources.ProviderResource.Url_Length);
        }

        public void ValidateLogin(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (ValidateStringRequired(itemToValidate, propertyName, Resources.ProviderResource.Login_Required))
                ValidateStringLength(itemToValidate, 50, propertyName, Resources.ProviderResource.Login_Length);
        }

        public void ValidatePassword(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // The value passed as the length limit here is 200, the same as for URLs.
            if (ValidateStringRequired(itemToValidate, propertyName, Resources.ProviderResource.Password_Required))
                ValidateStringLength(itemToValidate, 200, propertyName, Resources.ProviderResource.Password_Length);
        }

        public void ValidateAdditionalOption(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // The additional option is optional: there is no required check, only the
            // 1000-character limit.
            ValidateStringLength(itemToValidate, 1000, propertyName, Resources.ProviderResource.AdditionalOption_Length);
        }
        #endregion
    }
}
