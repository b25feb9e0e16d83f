/*
 * Keeps the authentication token in secure device storage through the helper extension methods,
 * unlike the booking states, which use in-memory storage. Only the cache read and write are
 * defined here; all other behaviour comes from UnconnectedStateBase.
 */
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.NewState;

namespace FenteVel.Mobile.States;

public class AuthenticationTokenState : UnconnectedStateBase<AuthenticationToken>
{
    private readonly ISecureStorageDeviceService _secureStorageDeviceService;

    public AuthenticationTokenState(ISecureStorageDeviceService secureStorageDeviceService)
    {
        _secureStorageDeviceService = secureStorageDeviceService;
    }

    protected override Task<AuthenticationToken?> GetFromCacheAsync()
        => _secureStorageDeviceService.GetAuthenticationTokenAsync();

    protected override Task SetInCacheAsync(AuthenticationToken value)
        => _secureStorageDeviceService.SetAuthenticationTokenAsync(value);
}
