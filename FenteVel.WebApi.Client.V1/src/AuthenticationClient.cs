/*
 * Exposes the authentication, registration, two-factor, password, e-mail, site and customer
 * switching and single sign-on endpoints of the web API as typed async calls. Each method hands
 * the inherited WebApiClient an action name from nameof, an optional request body or string
 * arguments, and the caller's optional cancellation token. It then turns the returned JSON text
 * into a business object with JsonSerializerExtended, or discards it when the method returns a
 * plain Task. The only state is what the constructors pass to BaseClient: the base URI, the fixed
 * "V1/Authentication" segment, optional credentials and an optional forwarded-for value.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using FenteVel.BusinessObject.Account;

using DaldeZo.Library.WebApi.Client;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Every action name comes from nameof of the calling method, so renaming a method here also
    /// changes the string sent with the request and must be kept in step with the server's action
    /// names.
    /// </summary>
    public class AuthenticationClient : BaseClient, IAuthenticationClient
    {

        #region Construktor
        /// <summary>
        /// Passes only the URI, the fixed segment and forwardedFor to the base, so this is the one
        /// constructor of the three that supplies neither a login/password pair nor a token.
        /// </summary>
        public AuthenticationClient(string baseUri,
                                    string? forwardedFor = null)
            : base(baseUri,
                    "V1/Authentication",
                    forwardedFor)
        {

        }

        /// <summary>
        /// Constructor with Basic Authentication:
        /// User name and password needed.
        /// </summary>
        /// <param name="baseUri"></param>
        /// <param name="login"></param>
        /// <param name="password"></param>
        /// <param name="forwardedFor"></param>
        public AuthenticationClient(string baseUri,
                           string login,
                           string password,
                           string? forwardedFor = null)
            : base(baseUri,
                    "V1/Authentication",
                    login,
                    password,
                    forwardedFor)
        {
        }

        /// <summary>
        /// Constructor using a token for authentication.
        /// </summary>
        /// <param name="baseUri"></param>
        /// <param name="token"></param>
        /// <param name="tokenExpiration"></param>
        /// <param name="forwardedFor"></param>
        public AuthenticationClient(string baseUri,
                                    string token,
                                    DateTime tokenExpiration,
                                    string? forwardedFor = null)
            : base(baseUri,
                    "V1/Authentication",
                    token,
                    tokenExpiration,
                    forwardedFor)
        {
        }
        #endregion


        /// <summary>
        /// Sends registerItem as the POST body to the Register action; the caller should read the
        /// outcome from the returned Register, which is built from the reply text.
        /// </summary>
        public async Task<Register> Register(Register registerItem,
                                             CancellationToken? cancellationToken = default)
        {
            // nameof(this.Register) is fixed at compile time to "Register"; the awaited reply text
            // is what the deserializer receives.
            return JsonSerializerExtended.Deserialize<Register>(await this.WebApiClient.Post(nameof(this.Register),
                                                                                             registerItem,
                                                                                             cancellationToken));
        }


        /// <summary>
        /// Same POST-and-deserialize shape as Register, aimed at the ConfirmRegister action with
        /// the same request and reply type.
        /// </summary>
        public async Task<Register> ConfirmRegister(Register registerItem,
                                                    CancellationToken? cancellationToken = default)
        {
            // The reply must be JSON that JsonSerializerExtended can map onto Register, since it
            // is deserialized without any prior check.
            return JsonSerializerExtended.Deserialize<Register>(await this.WebApiClient.Post(nameof(this.ConfirmRegister),
                                                                                             registerItem,
                                                                                             cancellationToken));
        }


        /// <summary>
        /// Uses GET with no identifier at all: only the action name and the cancellation token are
        /// passed, so nothing in the request names whose settings are wanted.
        /// </summary>
        public async Task<TwoFactorAuthentication> GetTwoFactorAuthentication(CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<TwoFactorAuthentication>(await this.WebApiClient.Get(nameof(this.GetTwoFactorAuthentication),
                                                                                                            cancellationToken));
        }


        /// <summary>
        /// Sent as GET rather than POST even though the name speaks of generating, so changing the
        /// verb here must be matched by the server action.
        /// </summary>
        public async Task<TwoFactorAuthentication> GenerateTwoFactorAuthenticationKey(CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<TwoFactorAuthentication>(await this.WebApiClient.Get(nameof(this.GenerateTwoFactorAuthenticationKey),
                                                                                                            cancellationToken));
        }


        /// <summary>
        /// The raw token string itself is the POST body; it is not wrapped in an object.
        /// </summary>
        public async Task<TwoFactorAuthentication> VerifyTwoFactorToken(string token,
                                                                        CancellationToken? cancellationToken = default)
        {
            // The verification outcome comes back as a whole TwoFactorAuthentication object, not
            // as a bare flag.
            return JsonSerializerExtended.Deserialize<TwoFactorAuthentication>(await this.WebApiClient.Post(nameof(this.VerifyTwoFactorToken),
                                                                                                            token,
                                                                                                            cancellationToken));
        }


        /// <summary>
        /// Posts a null body, so the action name is all that identifies the request, and the reply
        /// is still parsed as TwoFactorAuthentication.
        /// </summary>
        public async Task<TwoFactorAuthentication> DisableTwoFactorAuthentication(CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<TwoFactorAuthentication>(await this.WebApiClient.Post(nameof(this.DisableTwoFactorAuthentication),
                                                                                                             null,
                                                                                                             cancellationToken));
        }


        /// <summary>
        /// The reply is awaited only so the caller knows the call finished; its text is discarded.
        /// </summary>
        public async Task ForgetTwoFactorClient(CancellationToken? cancellationToken = default)
        {
            await this.WebApiClient.Post(nameof(this.ForgetTwoFactorClient),
                                         null,
                                         cancellationToken);
        }


        /// <summary>
        /// Null-body POST whose reply is parsed as TwoFactorAuthentication, the same type
        /// GetTwoFactorAuthentication returns.
        /// </summary>
        public async Task<TwoFactorAuthentication> GenerateNewTwoFactorRecoveryCodes(CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<TwoFactorAuthentication>(await this.WebApiClient.Post(nameof(this.GenerateNewTwoFactorRecoveryCodes),
                                                                                                             null,
                                                                                                             cancellationToken));
        }


        /// <summary>
        /// ChangeEmail, ConfirmChangeEmail and ResetEmailValidationToken all send a Register object
        /// as the body; only the first two read a reply.
        /// </summary>
        public async Task<Register> ChangeEmail(Register registerItem,
                                                CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<Register>(await this.WebApiClient.Post(nameof(this.ChangeEmail),
                                                                                             registerItem,
                                                                                             cancellationToken));
        }


        /// <summary>
        /// The reply text from the POST is discarded, so this call returns no data to the caller.
        /// </summary>
        public async Task ResetEmailValidationToken(Register registerItem,
                                                    CancellationToken? cancellationToken = default)
        {
            await this.WebApiClient.Post(nameof(this.ResetEmailValidationToken),
                                         registerItem,
                                         cancellationToken);
        }


        /// <summary>
        /// Same request and reply type as ChangeEmail, sent to the ConfirmChangeEmail action.
        /// </summary>
        public async Task<Register> ConfirmChangeEmail(Register registerItem,
                                                       CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<Register>(await this.WebApiClient.Post(nameof(this.ConfirmChangeEmail),
                                                                                             registerItem,
                                                                                             cancellationToken));
        }


        /// <summary>
        /// Overload with a body: both overloads send the action name "GeneratePasswordResetToken",
        /// since nameof yields the same string for each, and differ only in verb and arguments.
        /// </summary>
        public async Task GeneratePasswordResetToken(Register registerItem,
                                                     CancellationToken? cancellationToken = default)
        {
            await this.WebApiClient.Post(nameof(this.GeneratePasswordResetToken),
                                         registerItem,
                                         cancellationToken);
        }


        /// <summary>
        /// Unlike the overload above, this one uses GET and sends no body; personId travels as a
        /// string argument instead.
        /// </summary>
        public async Task GeneratePasswordResetToken(Guid personId,
                                                     CancellationToken? cancellationToken = default)
        {
            // Guid.ToString() with no format gives the hyphenated 36-character "D" form, for
            // example "3f2504e0-4f89-11d3-9a0c-0305e82c3301".
            await this.WebApiClient.Get(nameof(this.GeneratePasswordResetToken),
                                        cancellationToken,
                                        personId.ToString());
        }


        /// <summary>
        /// ResetPassword and ChangePassword both use Register for the request body and the parsed
        /// reply.
        /// </summary>
        public async Task<Register> ResetPassword(Register registerItem,
                                                   CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<Register>(await this.WebApiClient.Post(nameof(this.ResetPassword),
                                                                                             registerItem,
                                                                                             cancellationToken));
        }


        public async Task<Register> ChangePassword(Register registerItem,
                                                    CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<Register>(await this.WebApiClient.Post(nameof(this.ChangePassword),
                                                                                             registerItem,
                                                                                             cancellationToken));
        }


        /// <summary>
        /// Posts the Login object and returns a Login deserialized from the reply.
        /// </summary>
        public async Task<Login> Authenticate(Login login,
                                              CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<Login>(await this.WebApiClient.Post(nameof(this.Authenticate),
                                                                                           login,
                                                                                           cancellationToken));
        }


        /// <summary>
        /// Same request and reply types as Authenticate, sent to the PreAuthenticate action
        /// instead.
        /// </summary>
        public async Task<Login> PreAuthenticate(Login login,
                                                 CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<Login>(await this.WebApiClient.Post(nameof(this.PreAuthenticate),
                                                                                           login,
                                                                                           cancellationToken));
        }


        /// <summary>
        /// Returns null instead of deserializing when the reply text is null, empty or only
        /// whitespace, so an empty response yields no address rather than a parse attempt.
        /// </summary>
        public async Task<string?> GetSsoLoginUri(Login login,
                                                  CancellationToken? cancellationToken = default)
        {
            var result = await this.WebApiClient.Post(nameof(this.GetSsoLoginUri),
                                                      login,
                                                      cancellationToken);

            // For example a reply of "" or "   " gives null, while a reply holding a JSON string
            // is deserialized to that string's content.
            return string.IsNullOrWhiteSpace(result) ? null : JsonSerializerExtended.Deserialize<string>(result);
        }


        /// <summary>
        /// Posts the SSO callback parameters as the body and parses the reply as a Login.
        /// </summary>
        public async Task<Login> ExternalAuthenticateCallback(SsoCallbackParameter ssoCallbackParameter,
                                                              CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<Login>(await this.WebApiClient.Post(nameof(this.ExternalAuthenticateCallback),
                                                                                           ssoCallbackParameter,
                                                                                           cancellationToken));
        }


        /// <summary>
        /// siteId is sent as a GET argument in "D" form and the reply is parsed as Login.
        /// </summary>
        public async Task<Login> ChangeSite(Guid siteId,
                                            CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<Login>(await this.WebApiClient.Get(nameof(this.ChangeSite),
                                                                                         cancellationToken,
                                                                                         siteId.ToString()));
        }


        /// <summary>
        /// short.ToString() gives plain digits for a non-negative id, so 42 is sent as "42".
        /// </summary>
        public async Task<Login> ChangeCustomer(short customerId,
                                                CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<Login>(await this.WebApiClient.Get(nameof(this.ChangeCustomer),
                                                                                         cancellationToken,
                                                                                         customerId.ToString()));
        }


        /// <summary>
        /// Null-body POST whose reply text is ignored.
        /// </summary>
        public async Task Logout(CancellationToken? cancellationToken = default)
        {
            await this.WebApiClient.Post(nameof(this.Logout),
                                         null,
                                         cancellationToken);
        }


        /// <summary>
        /// The reply is parsed as a plain list of strings.
        /// </summary>
        public async Task<List<string>> ListPasswordRules(CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<List<string>>(await this.WebApiClient.Get(nameof(this.ListPasswordRules),
                                                                                                cancellationToken));
        }


        /// <summary>
        /// BusinessObject.Sso resolves to FenteVel.BusinessObject.Sso from inside the FenteVel
        /// namespace, because only FenteVel.BusinessObject.Account is imported.
        /// </summary>
        public async Task<List<BusinessObject.Sso.SsoDefinition>> ListSsoDefinition(CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<List<BusinessObject.Sso.SsoDefinition>>(await this.WebApiClient.Get(nameof(this.ListSsoDefinition),
                                                                                                cancellationToken));
        }


        /// <summary>
        /// ssoDefinitionId is nullable: ToString on a Guid? without a value returns an empty string
        /// rather than throwing, so a null id is still passed as an argument.
        /// </summary>
        public async Task<BusinessObject.Sso.SsoDefinition> GetSsoDefinition(Guid? ssoDefinitionId,
                                                                              CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<BusinessObject.Sso.SsoDefinition>(await this.WebApiClient.Get(nameof(this.GetSsoDefinition),
                                                                                                                    cancellationToken,
                                                                                                                    ssoDefinitionId.ToString()));
        }



        /// <summary>
        /// GetSecretList and GetCertificateList both send a bare GET and parse the reply as a list
        /// of strings.
        /// </summary>
        public async Task<List<string>> GetSecretList(CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<List<string>>(await this.WebApiClient.Get(nameof(this.GetSecretList),
                                                                                                cancellationToken));
        }


        public async Task<List<string>> GetCertificateList(CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<List<string>>(await this.WebApiClient.Get(nameof(this.GetCertificateList),
                                                                                                cancellationToken));
        }


        /// <summary>
        /// One POST action serves both creation and update; the reply is parsed into an
        /// SsoDefinition that the caller should use afterwards.
        /// </summary>
        public async Task<BusinessObject.Sso.SsoDefinition> CreateOrUpdateSsoDefinition(BusinessObject.Sso.SsoDefinition itemToCreateOrUpdate,
                                                                                        CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<BusinessObject.Sso.SsoDefinition>(await this.WebApiClient.Post(nameof(this.CreateOrUpdateSsoDefinition),
                                                                                                                      itemToCreateOrUpdate,
                                                                                                                      cancellationToken));
        }


        /// <summary>
        /// ssoSamlId is sent as a GET argument in "D" form and the reply is parsed as
        /// SsoSamlXmlParameter.
        /// </summary>
        public async Task<BusinessObject.Sso.SsoSamlXmlParameter> GetSsoSamlXml(Guid ssoSamlId,
                                                                                 CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<BusinessObject.Sso.SsoSamlXmlParameter>(await this.WebApiClient.Get(nameof(this.GetSsoSamlXml),
                                                                                                                           cancellationToken,
                                                                                                                           ssoSamlId.ToString()));
        }


        /// <summary>
        /// Sends two GET arguments, ssoSamlId first and customerId second, in the order they are
        /// passed to WebApiClient.Get.
        /// </summary>
        public async Task<BusinessObject.Sso.SsoSamlXmlParameter> GenerateServiceProviderMetaData(Guid ssoSamlId,
                                                                                                   short customerId,
                                                                                                   CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<BusinessObject.Sso.SsoSamlXmlParameter>(await this.WebApiClient.Get(nameof(this.GenerateServiceProviderMetaData),
                                                                                                                           cancellationToken,
                                                                                                                           ssoSamlId.ToString(),
                                                                                                                           customerId.ToString()));
        }


        /// <summary>
        /// Unlike GetSsoLoginUri, the reply is handed straight to the deserializer with no check
        /// for empty text.
        /// </summary>
        public async Task<string?> PostSsoTestUri(Login login,
                                                  CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<string>(await this.WebApiClient.Post(nameof(this.PostSsoTestUri),
                                                                                            login,
                                                                                            cancellationToken));
        }


        /// <summary>
        /// Null-body POST whose reply is parsed as Login.
        /// </summary>
        public async Task<Login> AcceptTos(CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<Login>(await this.WebApiClient.Post(nameof(this.AcceptTos),
                                                             null,
                                                             cancellationToken));
        }

    }
}
