/*
 * Drives the account lifecycle on the device. It builds Login requests from the username, push
 * token, app and device details, and sends them to the authentication API for pre-authentication,
 * password, SSO and deep-link sign-in. The resulting token is kept in AuthenticationTokenState,
 * and the SSO definition id in secure storage. Before a login for a different user it runs a full
 * logout, which wipes cache dates, files, secure storage (except the push token), session
 * preferences and memory storage, and disconnects SignalR.
 */
using System;
using System.Threading.Tasks;
using FenteVel.BusinessObject.Account;
using FenteVel.Entities;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers.Files;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.Services.Api;
using FenteVel.Mobile.States;
using Microsoft.Extensions.Configuration;
using DaldeZo.Library.Mobile.Device;

namespace FenteVel.Mobile.Managers;

public class AuthenticationManager
{
    private readonly IAppInfoDeviceService _appInfoDeviceService;
    private readonly AuthenticationApiService _authenticationApiService;
    private readonly AuthenticationTokenState _authenticationTokenState;
    private readonly ICacheDatesDeviceService _cacheDatesDeviceService;
    private readonly IConfiguration _configuration;
    private readonly IDeviceInfoService _deviceInfoService;
    private readonly IFilesManager _filesManager;
    private readonly IMemoryStorageDeviceService _memoryStorageDeviceService;
    private readonly IPreferencesDeviceService _preferencesDeviceService;
    private readonly ISecureStorageDeviceService _secureStorageDeviceService;
    private readonly ISignalRApiService _signalRApiService;

    public AuthenticationManager(IFilesManager filesManager, IConfiguration configuration, IAppInfoDeviceService appInfoDeviceService, ICacheDatesDeviceService cacheDatesDeviceService, IDeviceInfoService deviceInfoService, IMemoryStorageDeviceService memoryStorageDeviceService, IPreferencesDeviceService preferencesDeviceService, ISecureStorageDeviceService secureStorageDeviceService, ISignalRApiService signalRApiService, AuthenticationTokenState authenticationTokenState, AuthenticationApiService authenticationApiService)
    {
        _filesManager = filesManager;
        _configuration = configuration;
        _appInfoDeviceService = appInfoDeviceService;
        _cacheDatesDeviceService = cacheDatesDeviceService;
        _deviceInfoService = deviceInfoService;
        _memoryStorageDeviceService = memoryStorageDeviceService;
        _preferencesDeviceService = preferencesDeviceService;
        _secureStorageDeviceService = secureStorageDeviceService;
        _signalRApiService = signalRApiService;

        _authenticationTokenState = authenticationTokenState;
        _authenticationApiService = authenticationApiService;
    }

    /// <summary>
    /// Data cached for another user is wiped before the request is built. The SSO-disabled
    /// preference is stored as the inverse of the result's IsSso: a login whose result is not SSO
    /// sets it to true.
    /// </summary>
    public async Task<Login> AuthenticateAsync(string username, string password)
    {
        await LogoutIfNecessaryAsync(username).ConfigureAwait(false);

        Login login = await CreateLoginAsync(username, password).ConfigureAwait(false);
        Login loginResult = await _authenticationApiService.AuthenticateAsync(login).ConfigureAwait(false);
        _preferencesDeviceService.SetIsSsoDisabled(!loginResult.IsSso());

        return loginResult;
    }

    /// <summary>
    /// No username or password is sent, and no previous-user logout is done here; the SSO
    /// definition id and the SAML assertion go with the request instead.
    /// </summary>
    public async Task<Login> AuthenticateFromDeepLinkAsync(Guid ssoDefinitionId, string samlAssertion)
    {
        Login login = await CreateLoginAsync().ConfigureAwait(false);
        login.SsoDefinitionId = ssoDefinitionId;

        return await _authenticationApiService.AuthenticateFromDeepLinkAsync(login, samlAssertion).ConfigureAwait(false);
    }

    /// <summary>
    /// Same wipe as LogoutAsync, except that authentication keys stay in secure storage and the
    /// server is not told. Any exception from the disconnect is swallowed, so callers never see it.
    /// </summary>
    public async Task ClearCacheButMaintainAuthenticationAsync()
    {
        _cacheDatesDeviceService.EraseCacheDates();
        _filesManager.ClearAll(true);
        _secureStorageDeviceService.ClearExceptAuthenticationKeys();
        _preferencesDeviceService.Clear(PreferencesDeviceServiceExtensions.SessionCacheKeys);
        _memoryStorageDeviceService.Clear();

        try
        {
            if (_signalRApiService.IsConnected)
                await _signalRApiService.DisconnectAsync().ConfigureAwait(false);
        }
        catch (Exception)
        {
            // ignored
        }
    }

    public Task GeneratePasswordResetTokenAsync(string username)
    {
        // The configured front URL is sent as both Url and ConfirmUrl, with ConfirmPageUrl as
        // ConfirmPage. AllowSameUserName is set to true.
        string url = _configuration.GetFenteVelFrontUrl();
        Register register = new Register
        {
            UserName = username,
            Url = url,
            AllowSameUserName = true,
            ConfirmUrl = url,
            ConfirmPage = ConfirmPageUrl
        };

        return _authenticationApiService.GeneratePasswordResetTokenAsync(register);
    }

    public async Task<AuthenticationToken> GetAuthenticationTokenAsync()
    {
        var state = await _authenticationTokenState.GetValueAsync().ConfigureAwait(false);

        return state.Value;
    }

    public async Task<Guid?> GetCurrentSsoDefinitionId()
        => await _secureStorageDeviceService.GetSsoDefinitionIdAsync().ConfigureAwait(false);

    public async Task<string> GetSsoLogInUriAsync(Guid? ssoDefinitionId, string username = null)
    {
        var login = await CreateLoginAsync(username, ssoDefinitionId: ssoDefinitionId).ConfigureAwait(false);
        
        return await _authenticationApiService.GetSsoLogInUriAsync(login).ConfigureAwait(false);
    }

    public async Task<bool> IsAuthenticationTokenEmptyAsync()
    {
        AuthenticationToken authenticationToken = await GetAuthenticationTokenAsync().ConfigureAwait(false);

        return string.IsNullOrEmpty(authenticationToken?.Token);
    }

    /// <summary>
    /// Unlike the empty check, this also needs an unexpired token. The expiry is compared with
    /// DateTime.UtcNow, so it must be stored in UTC, and a token expiring exactly now still counts
    /// as valid.
    /// </summary>
    public async Task<bool> IsAuthenticationTokenValidAsync()
    {
        AuthenticationToken authenticationToken = await GetAuthenticationTokenAsync().ConfigureAwait(false);

        if (string.IsNullOrEmpty(authenticationToken?.Token))
            return false;

        return authenticationToken.ExpirationDateTime >= DateTime.UtcNow;
    }

    public async Task LogoutAsync()
    {
        _cacheDatesDeviceService.EraseCacheDates();
        _filesManager.ClearAll(true);

        // The push token is read before secure storage is cleared and written back afterwards, so
        // it survives a logout.
        string pushToken = await _secureStorageDeviceService.GetPushTokenAsync();
        _secureStorageDeviceService.Clear();
        await _secureStorageDeviceService.SetPushTokenAsync(pushToken);

        _preferencesDeviceService.Clear(PreferencesDeviceServiceExtensions.SessionCacheKeys);
        _memoryStorageDeviceService.Clear();

        // The server logout runs after all local data is gone. Failures in it or in the disconnect
        // are ignored, so the local session ends even offline.
        try
        {
            if (_signalRApiService.IsConnected)
                await _signalRApiService.DisconnectAsync().ConfigureAwait(false);

            await _authenticationApiService.LogoutAsync().ConfigureAwait(false);
        }
        catch (Exception)
        {
            // ignored
        }
    }

    /// <summary>
    /// Sends only the username, after the same previous-user check as a full login.
    /// </summary>
    public async Task<Login> PreAuthenticateAsync(string username)
    {
        await LogoutIfNecessaryAsync(username).ConfigureAwait(false);

        Login login = await CreateLoginAsync(username).ConfigureAwait(false);

        return await _authenticationApiService.PreAuthenticateAsync(login).ConfigureAwait(false);
    }

    /// <summary>
    /// The token goes to AuthenticationTokenState first, then the SSO id to secure storage; a null
    /// id is passed through as is.
    /// </summary>
    public async Task SetAuthenticationTokenAsync(string token, DateTime tokenExpirationDate, Guid? ssoDefinitionId)
    {
        AuthenticationToken authenticationToken = new AuthenticationToken(token, tokenExpirationDate);

        await _authenticationTokenState.SetValueAsync(authenticationToken).ConfigureAwait(false);

        await _secureStorageDeviceService.SetSsoDefinitionIdAsync(ssoDefinitionId);
    }

    /// <summary>
    /// The push token, front URL, device details and app version are read on every call, so a push
    /// token saved after startup is included.
    /// </summary>
    private async Task<Login> CreateLoginAsync(string username = null, string password = null, Guid? ssoDefinitionId = null)
    {
        string pushToken = await _secureStorageDeviceService.GetPushTokenAsync().ConfigureAwait(false);

        return new Login(username, password, _configuration.GetFenteVelFrontUrl(), true, true, PersonConnectionType.Application, _deviceInfoService.Platform.ToPersonConnectionDeviceType(), _deviceInfoService.Id, _deviceInfoService.Model, _deviceInfoService.VersionString, _appInfoDeviceService.VersionString, pushToken)
        {
            SsoDefinitionId = ssoDefinitionId
        };
    }

    private const string ConfirmPageUrl = "/account/resetpassword";

    /// <summary>
    /// Logs out only when a person is cached and its Email differs from the given username. The
    /// comparison is exact and case-sensitive, so an address differing only in letter case also
    /// triggers a logout.
    /// </summary>
    private Task LogoutIfNecessaryAsync(string username)
    {
        if (_memoryStorageDeviceService.GetPerson()?.Value != null && _memoryStorageDeviceService.GetPerson().Value.Email != username)
            return LogoutAsync();

        return Task.CompletedTask;
    }
}
