/*
 * Declares the asynchronous authentication contract of the web API client. It covers registration
 * and email-change flows carried by a Register payload, password reset and change, login through
 * Authenticate or PreAuthenticate, two-factor setup and recovery, and switching site or customer.
 * It also covers terms acceptance, logout, and single sign-on definitions with their SAML
 * metadata. Every member takes an optional nullable cancellation token defaulting to null, and
 * IBaseClient supplies the shared base members.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DaldeZo.Library.WebApi.Client;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.Account;
using FenteVel.BusinessObject.Sso;

namespace FenteVel.WebApi.Client.V1
{
	public interface IAuthenticationClient : IBaseClient
	{
		#region Public methods

		/// <summary>
		/// Register to site
		/// </summary>
		/// <param name="registerItem">The register item</param>
		/// <param name="cancellationToken"></param>
		Task<Register> Register(Register registerItem, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Confirm register site
		/// </summary>
		/// <param name="registerItem">the register item</param>
		/// <param name="cancellationToken"></param>
		Task<Register> ConfirmRegister(Register registerItem, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Change email where has been set by person.Id
		/// </summary>
		/// <param name="registerItem"></param>
		/// <param name="cancellationToken"></param>
		Task<Register> ChangeEmail(Register registerItem, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Confirm update the email
		/// </summary>
		/// <param name="registerItem">the register item</param>
		/// <param name="cancellationToken"></param>
		Task<Register> ConfirmChangeEmail(Register registerItem, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Generate a new Email validation token
		/// </summary>
		/// <param name="registerItem"></param>
		/// <param name="cancellationToken"></param>
		Task ResetEmailValidationToken(Register registerItem, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Send email to generate token on login
		/// </summary>
		/// <param name="registerItem"></param>
		/// <param name="cancellationToken"></param>
		Task GeneratePasswordResetToken(Register registerItem, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Reset Password
		/// </summary>
		/// <param name="registerItem"></param>
		/// <param name="cancellationToken"></param>
		Task<Register> ResetPassword(Register registerItem, CancellationToken? cancellationToken = default(CancellationToken?));
		/// <summary>
		/// Takes and returns a Register like ResetPassword, so password changes reuse the
		/// registration payload type.
		/// </summary>
		Task<Register> ChangePassword(Register registerItem, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Authenticate to site
		/// </summary>
		/// <param name="login">Login Information</param>
		/// <param name="cancellationToken"></param>
		Task<Login> Authenticate(Login login, CancellationToken? cancellationToken = default(CancellationToken?));
		/// <summary>
		/// The two-factor members take no user or account argument, and each returns the
		/// TwoFactorAuthentication state except ForgetTwoFactorClient, which returns nothing.
		/// </summary>
		Task<TwoFactorAuthentication> GetTwoFactorAuthentication(CancellationToken? cancellationToken = default(CancellationToken?));
		Task<TwoFactorAuthentication> GenerateTwoFactorAuthenticationKey(CancellationToken? cancellationToken = default(CancellationToken?));
		/// <summary>
		/// The token to check is passed as a plain string.
		/// </summary>
		Task<TwoFactorAuthentication> VerifyTwoFactorToken(string token, CancellationToken? cancellationToken = default(CancellationToken?));
		Task<TwoFactorAuthentication> DisableTwoFactorAuthentication(CancellationToken? cancellationToken = default(CancellationToken?));
		Task ForgetTwoFactorClient(CancellationToken? cancellationToken = default(CancellationToken?));
		Task<TwoFactorAuthentication> GenerateNewTwoFactorRecoveryCodes(CancellationToken? cancellationToken = default(CancellationToken?));
		/// <summary>
		/// Switching site returns a fresh Login, as ChangeCustomer and AcceptTos do, so the caller
		/// gets the resulting login state back.
		/// </summary>
		Task<Login> ChangeSite(System.Guid siteId, CancellationToken? cancellationToken = default(CancellationToken?));
		/// <summary>
		/// Customer ids are short here, matching the customerId of GenerateServiceProviderMetaData.
		/// </summary>
		Task<Login> ChangeCustomer(short customerId, CancellationToken? cancellationToken = default(CancellationToken?));
		Task<Login> AcceptTos(CancellationToken? cancellationToken = default(CancellationToken?));
		Task Logout(CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Get password rules
		/// </summary>
		/// <param name="cancellationToken"></param>
		Task<List<string>> ListPasswordRules(CancellationToken? cancellationToken = default(CancellationToken?));
		/// <summary>
		/// Takes the same Login input as Authenticate and returns a Login.
		/// </summary>
		Task<Login> PreAuthenticate(Login login, CancellationToken? cancellationToken = default(CancellationToken?));
		/// <summary>
		/// Returns the SSO login address as a string rather than a Uri.
		/// </summary>
		Task<string> GetSsoLoginUri(Login login, CancellationToken? cancellationToken = default(CancellationToken?));
		/// <summary>
		/// Completes an external sign-in from the SsoCallbackParameter and yields a Login like the
		/// other sign-in calls.
		/// </summary>
		Task<Login> ExternalAuthenticateCallback(SsoCallbackParameter ssoCallbackParameter, CancellationToken? cancellationToken = default(CancellationToken?));
		Task<List<SsoDefinition>> ListSsoDefinition(CancellationToken? cancellationToken = default(CancellationToken?));
		/// <summary>
		/// The id is a nullable Guid, unlike the other id parameters in this interface.
		/// </summary>
		Task<SsoDefinition> GetSsoDefinition(Guid? ssoDefinitionId, CancellationToken? cancellationToken = default(CancellationToken?));
		/// <summary>
		/// Secret and certificate lists come back as plain strings.
		/// </summary>
		Task<List<string>> GetSecretList(CancellationToken? cancellationToken = default(CancellationToken?));
		Task<List<string>> GetCertificateList(CancellationToken? cancellationToken = default(CancellationToken?));
		Task<SsoDefinition> CreateOrUpdateSsoDefinition(SsoDefinition itemToCreateOrUpdate, CancellationToken? cancellationToken = default(CancellationToken?));
		Task<SsoSamlXmlParameter> GetSsoSamlXml(Guid ssoSamlId, CancellationToken? cancellationToken = default(CancellationToken?));
		/// <summary>
		/// Builds service provider metadata for one SAML id and one customer, returned in the same
		/// SsoSamlXmlParameter type as GetSsoSamlXml.
		/// </summary>
		Task<SsoSamlXmlParameter> GenerateServiceProviderMetaData(Guid ssoSamlId, short customerId, CancellationToken? cancellationToken = default(CancellationToken?));
		/// <summary>
		/// Posts a Login and returns a string, mirroring GetSsoLoginUri.
		/// </summary>
		Task<string> PostSsoTestUri(Login login, CancellationToken? cancellationToken = default(CancellationToken?));
		/// <summary>
		/// Overload of GeneratePasswordResetToken keyed by a person id instead of a Register
		/// payload.
		/// </summary>
		Task GeneratePasswordResetToken(Guid personId, CancellationToken? cancellationToken = default(CancellationToken?));
		#endregion
	}
}
