/*
 * Fetches a ToS file as raw bytes for a site and organization, authorizing the injected sign-in
 * client through the base class before forwarding the call unchanged.
 */
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;

namespace FenteVel.Mobile.Services.Api;

public class SigninApiService : ApiServiceBase, ISigninApiService
{
    private readonly ISigninClient _signinClient;

    public SigninApiService(ISigninClient signinClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _signinClient = signinClient;
    }

    public async Task<byte[]> GetToSFile(Guid siteId, Guid organizationId)
        => await (await AuthorizeAsync(_signinClient)).GetToSFile(siteId, organizationId);
}
