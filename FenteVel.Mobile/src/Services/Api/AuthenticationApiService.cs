/*
 * Wraps the authentication API client. Each call passes the client through the base class's
 * AuthorizeAsync, then calls the matching endpoint. Accepting the terms, authenticating and the
 * SAML deep-link callback route their Login result through KeepTokenAsync, which may store a new
 * token in the shared AuthenticationTokenState. The other calls return the API result as is and
 * leave the kept token unchanged.
 */
using FenteVel.BusinessObject.Account;
using FenteVel.BusinessObject.Sso;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Sign-in, SSO, password and two-factor calls. A sign-in that succeeds keeps the token it
/// returns in the authentication state, which every other API service then sends.
/// </summary>
public class AuthenticationApiService : ApiServiceBase
{
    private readonly IAuthenticationClient _authenticationClient;
    private readonly AuthenticationTokenState _authenticationTokenState;

    /// <summary>
    /// The same token state instance goes to the base class and is kept here, so a token stored by
    /// KeepTokenAsync is the one later calls read.
    /// </summary>
    public AuthenticationApiService(IAuthenticationClient authenticationClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _authenticationClient = authenticationClient;
        _authenticationTokenState = authenticationTokenState;
    }

    public async Task<Login> AcceptTos()
        => await KeepTokenAsync(await (await AuthorizeAsync(_authenticationClient)).AcceptTos()).ConfigureAwait(false);

    public async Task<Login> AuthenticateAsync(Login login)
        => await KeepTokenAsync(await (await AuthorizeAsync(_authenticationClient)).Authenticate(login)).ConfigureAwait(false);

    /// <summary>
    /// The SAML assertion received by the deep link is posted back as the SAMLResponse form field,
    /// as an identity provider would post it.
    /// </summary>
    public async Task<Login> AuthenticateFromDeepLinkAsync(Login login, string samlAssertion)
    {
        // Only the form list carries a value: a single SAMLResponse entry whose value array holds
        // just the assertion.
        SsoCallbackParameter ssoCallbackParameter = new SsoCallbackParameter("POST",
                                                                             string.Empty,
                                                                             new List<KeyValuePair<string, string[]>>(),
                                                                             new List<KeyValuePair<string, string[]>> { new("SAMLResponse", new[] { samlAssertion }) },
                                                                             SsoProtocol.Saml)
        {
            Login = login
        };

        return await KeepTokenAsync(await (await AuthorizeAsync(_authenticationClient)).ExternalAuthenticateCallback(ssoCallbackParameter)).ConfigureAwait(false);
    }

    /// <summary>
    /// Unlike the sign-in calls, this result does not go through KeepTokenAsync, so a password
    /// change never replaces the kept token.
    /// </summary>
    public async Task<Register> ChangePasswordAsync(Register register)
        => await (await AuthorizeAsync(_authenticationClient)).ChangePassword(register);

    public async Task GeneratePasswordResetTokenAsync(Register register)
        => await (await AuthorizeAsync(_authenticationClient)).GeneratePasswordResetToken(register);

    public async Task<string?> GetSsoLogInUriAsync(Login login)
        => await (await AuthorizeAsync(_authenticationClient)).GetSsoLoginUri(login);

    public async Task<TwoFactorAuthentication> GetTwoFactorAuthenticationAsync()
        => await (await AuthorizeAsync(_authenticationClient)).GetTwoFactorAuthentication();

    public async Task LogoutAsync()
        => await (await AuthorizeAsync(_authenticationClient)).Logout();

    public async Task<Login> PreAuthenticateAsync(Login login)
        => await (await AuthorizeAsync(_authenticationClient)).PreAuthenticate(login);

    /// <summary>
    /// Only a succeeded login carrying a token replaces the kept one.
    /// </summary>
    private async Task<Login> KeepTokenAsync(Login login)
    {
        // The property pattern also rejects a null login. For example, Succeeded true with an
        // empty Token leaves the stored token as it was.
        if (login is { Succeeded: true } && !string.IsNullOrEmpty(login.Token))
            await _authenticationTokenState.SetValueAsync(new AuthenticationToken(login.Token, login.TokenExpiration)).ConfigureAwait(false);

        // The login is returned whether or not a token was stored, so callers must check Succeeded
        // themselves.
        return login;
    }
}
