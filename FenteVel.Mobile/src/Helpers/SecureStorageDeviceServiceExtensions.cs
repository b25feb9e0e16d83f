/*
 * Typed get and set helpers over the device secure storage for the authentication token, the push
 * token, the SSO definition id and the user mail. Each value is a string under its own key: the
 * token as JSON and the id as a Guid string. Every setter goes through SetOrRemoveAsync, so
 * setting null deletes the entry and a later get returns null.
 */
using System.Text.Json;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Device;

namespace FenteVel.Mobile.Helpers;

/// <summary>
/// The app's secrets kept in the device secure storage. The authentication token is stored under
/// <see cref="SecureStorageKeys.AuthenticationToken"/>, the key that survives
/// <see cref="ISecureStorageDeviceService.ClearExceptAuthenticationKeys"/>.
/// </summary>
public static class SecureStorageDeviceServiceExtensions
{
    /// <summary>
    /// These are the names the values are stored under; renaming one leaves values saved under the
    /// old name unread.
    /// </summary>
    private const string PushTokenKey = "PushToken";
    private const string SsoDefinitionIdKey = "SsoDefinitionId";
    private const string UserMailKey = "UserMail";

    public static async Task<AuthenticationToken> GetAuthenticationTokenAsync(this ISecureStorageDeviceService secureStorageDeviceService)
    {
        var json = await secureStorageDeviceService.GetAsync(SecureStorageKeys.AuthenticationToken).ConfigureAwait(false);

        // A missing or empty entry reads as no token. Otherwise the JSON is read back with the
        // default serializer options, the same ones SetAuthenticationTokenAsync writes with.
        return string.IsNullOrEmpty(json) ? null : JsonSerializer.Deserialize<AuthenticationToken>(json);
    }

    public static Task SetAuthenticationTokenAsync(this ISecureStorageDeviceService secureStorageDeviceService, AuthenticationToken value)
        => SetOrRemoveAsync(secureStorageDeviceService, SecureStorageKeys.AuthenticationToken, value == null ? null : JsonSerializer.Serialize(value));

    public static Task<string> GetPushTokenAsync(this ISecureStorageDeviceService secureStorageDeviceService)
        => secureStorageDeviceService.GetAsync(PushTokenKey);

    public static Task SetPushTokenAsync(this ISecureStorageDeviceService secureStorageDeviceService, string value)
        => SetOrRemoveAsync(secureStorageDeviceService, PushTokenKey, value);

    public static async Task<Guid?> GetSsoDefinitionIdAsync(this ISecureStorageDeviceService secureStorageDeviceService)
    {
        var value = await secureStorageDeviceService.GetAsync(SsoDefinitionIdKey).ConfigureAwait(false);

        // Any value that does not parse as a Guid, including a missing one, yields null.
        return Guid.TryParse(value, out var ssoDefinitionId) ? ssoDefinitionId : null;
    }

    /// <summary>
    /// A null id removes the entry instead of storing text.
    /// </summary>
    public static Task SetSsoDefinitionIdAsync(this ISecureStorageDeviceService secureStorageDeviceService, Guid? value)
        => SetOrRemoveAsync(secureStorageDeviceService, SsoDefinitionIdKey, value?.ToString());

    public static Task<string> GetUserMailAsync(this ISecureStorageDeviceService secureStorageDeviceService)
        => secureStorageDeviceService.GetAsync(UserMailKey);

    public static Task SetUserMailAsync(this ISecureStorageDeviceService secureStorageDeviceService, string value)
        => SetOrRemoveAsync(secureStorageDeviceService, UserMailKey, value);

    /// <summary>
    /// Removes the mail at once; there is nothing to await.
    /// </summary>
    public static void ClearUserMail(this ISecureStorageDeviceService secureStorageDeviceService)
        => secureStorageDeviceService.Remove(UserMailKey);

    /// <summary>
    /// A null value removes the key: secure storage keeps no null values.
    /// </summary>
    private static Task SetOrRemoveAsync(ISecureStorageDeviceService secureStorageDeviceService, string key, string value)
    {
        // Only null removes the key; an empty string is written as it is.
        if (value == null)
        {
            secureStorageDeviceService.Remove(key);
            return Task.CompletedTask;
        }

        return secureStorageDeviceService.SetAsync(key, value);
    }
}
