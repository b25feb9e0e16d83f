using FenteVel.BusinessObject.Sso.Resources.SsoOauth2;
using FenteVel.Entities.Sso;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation.Sso
{
    /// <summary>
    ///     Classe de validação das propriedades da entidade de SSO Oauth2
    /// </summary>
    public class SsoOAuth2Validation : ValidationService<SsoOauth2Entity>
    {
        #region Public Methods

        /// <summary>
        ///     Valida as propriedades de SSOOauth2
        /// </summary>
        /// <param name="itemToValidate">Entidade a ser validada</param>
        /// <returns>Se foi validado sem erros ou não</returns>
        public override bool Validate(SsoOauth2Entity itemToValidate)
        {
            // Clear resets the error state once, so every check below passes false and their
            // errors accumulate into a single result.
            Clear();

            // Each step adds its own error without stopping, so one call reports every invalid
            // field at once rather than only the first.
            ValidationClientId(itemToValidate.ClientId, nameof(itemToValidate.ClientId), false);
            ValidationClientSecret(itemToValidate.ClientSecretName, nameof(itemToValidate.ClientSecretName), false);
            ValidationScope(itemToValidate.Scope, nameof(itemToValidate.Scope), false);
            ValidationGrantType(itemToValidate.GrantType, nameof(itemToValidate.GrantType), false);
            ValidationResponseType(itemToValidate.ResponseType, nameof(itemToValidate.ResponseType), false);
            ValidationAuthUri(itemToValidate.AuthUri, nameof(itemToValidate.AuthUri), false);
            ValidationTokenUri(itemToValidate.TokenUri, nameof(itemToValidate.TokenUri), false);
            ValidationUserInfoUri(itemToValidate.UserInfoUri, nameof(itemToValidate.UserInfoUri), itemToValidate.UserInfoEnabled, false);
            ValidationRefreshTokenMaxDurationHours(itemToValidate.RefreshTokenMaxDurationHours, itemToValidate.RefreshTokenEnabled, nameof(itemToValidate.RefreshTokenMaxDurationHours), false);

            return IsValid;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        ///     Valida o client id
        /// </summary>
        /// <param name="itemToValidate">Item a ser validado</param>
        /// <param name="propertyName">Nome da propriedade do item a ser validado</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        private void ValidationClientId(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            // Passing true would wipe errors collected by earlier steps; Validate always passes
            // false for that reason.
            ClearDictionary(clearDictionary);

            ValidateStringRequired(itemToValidate, propertyName, SsoOAuth2Resource.ClientId_Required);
            // The length check runs even when the required check has failed, so an over-long or
            // missing value adds its own message independently.
            ValidateStringLength(itemToValidate, 100, propertyName, SsoOAuth2Resource.ClientId_Length);
        }

        /// <summary>
        ///     Valida o client secret
        /// </summary>
        /// <param name="itemToValidate">Item a ser validado</param>
        /// <param name="propertyName">Nome da propriedade do item a ser validado</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        private void ValidationClientSecret(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringRequired(itemToValidate, propertyName, SsoOAuth2Resource.ClientSecret_Required);
            ValidateStringLength(itemToValidate, 100, propertyName, SsoOAuth2Resource.ClientSecret_Length);
        }

        /// <summary>
        ///     Valida o scope
        /// </summary>
        /// <param name="itemToValidate">Item a ser validado</param>
        /// <param name="propertyName">Nome da propriedade do item a ser validado</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        private void ValidationScope(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringRequired(itemToValidate, propertyName, SsoOAuth2Resource.ClientScope_Required);
            ValidateStringLength(itemToValidate, 100, propertyName, SsoOAuth2Resource.ClientScope_Length);
        }

        /// <summary>
        ///     Valida o grant type
        /// </summary>
        /// <param name="itemToValidate">Item a ser validado</param>
        /// <param name="propertyName">Nome da propriedade do item a ser validado</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        private void ValidationGrantType(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringRequired(itemToValidate, propertyName, SsoOAuth2Resource.GrantType_Required);
            // Grant type and response type allow only 20 characters, unlike the 100 of the other
            // text fields.
            ValidateStringLength(itemToValidate, 20, propertyName, SsoOAuth2Resource.GrantType_Length);
        }

        /// <summary>
        ///     Valida o response type
        /// </summary>
        /// <param name="itemToValidate">Item a ser validado</param>
        /// <param name="propertyName">Nome da propriedade do item a ser validado</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        private void ValidationResponseType(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringRequired(itemToValidate, propertyName, SsoOAuth2Resource.ResponseType_Required);
            ValidateStringLength(itemToValidate, 20, propertyName, SsoOAuth2Resource.ResponseType_Length);
        }

        /// <summary>
        ///     Valida a url de autenticação
        /// </summary>
        /// <param name="itemToValidate">Item a ser validado</param>
        /// <param name="propertyName">Nome da propriedade do item a ser validado</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        private void ValidationAuthUri(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringRequired(itemToValidate, propertyName, SsoOAuth2Resource.AuthUri_Required);
            // Addresses allow 500 characters, five times the limit of the identifier fields.
            ValidateStringLength(itemToValidate, 500, propertyName, SsoOAuth2Resource.AuthUri_Length);
        }

        /// <summary>
        ///     Valida a url de token
        /// </summary>
        /// <param name="itemToValidate">Item a ser validado</param>
        /// <param name="propertyName">Nome da propriedade do item a ser validado</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        private void ValidationTokenUri(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringRequired(itemToValidate, propertyName, SsoOAuth2Resource.TokenUri_Required);
            ValidateStringLength(itemToValidate, 500, propertyName, SsoOAuth2Resource.TokenUri_Length);
        }

        /// <summary>
        /// The address is required only when user info is enabled, but its 500-character limit
        /// applies either way.
        /// </summary>
        private void ValidationUserInfoUri(string itemToValidate, string propertyName, bool userInfoEnabled, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (userInfoEnabled)
            {
                ValidateStringRequired(itemToValidate, propertyName, SsoOAuth2Resource.UserInfoUri_Required);
            }

            ValidateStringLength(itemToValidate, 500, propertyName, SsoOAuth2Resource.UserInfoUri_Length);
        }

        /// <summary>
        /// The hour value is checked only when refresh tokens are enabled; otherwise any integer,
        /// including zero or negative, passes.
        /// </summary>
        private void ValidationRefreshTokenMaxDurationHours(int itemToValidate, bool refreshTokenEnabled, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (refreshTokenEnabled) // Se o refresh token estiver habilitado, validar valor
            {
                // The allowed range is 1 to 500 hours inclusive; the message passed here is the
                // user info address one.
                ValidateIntRange(itemToValidate, 1, 500, propertyName, SsoOAuth2Resource.UserInfoUri_Required);
            }
        }

        #endregion Private Methods
    }


}
