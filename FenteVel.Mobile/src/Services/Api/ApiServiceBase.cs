using FenteVel.Mobile.Model;
using FenteVel.Mobile.States;
using DaldeZo.Library.WebApi.Client;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Base of the API services: before each call the client is given the token kept by the
/// authentication state, so a sign-in, a refresh or a logout reaches every client.
/// </summary>
public abstract class ApiServiceBase
{
    private readonly AuthenticationTokenState _authenticationTokenState;

    protected ApiServiceBase(AuthenticationTokenState authenticationTokenState)
    {
        _authenticationTokenState = authenticationTokenState;
    }

    /// <summary>
    /// With no token kept, the client sends no authorization header.
    /// </summary>
    protected async Task<TClient> AuthorizeAsync<TClient>(TClient client) where TClient : IBaseClient
    {
        AuthenticationToken? authenticationToken = (await _authenticationTokenState.GetValueAsync().ConfigureAwait(false))?.Value;

        client.WebApiClient.TokenExpiration = authenticationToken?.ExpirationDateTime ?? default;
        client.WebApiClient.Token = authenticationToken?.Token;

        return client;
    }

    /// <summary>
    /// Coordinates travel as integers in hundred-thousandths of a degree, as the server stores them.
    /// </summary>
    protected static int ToCoordinate(decimal degrees)
        => (int)(degrees * 100000);
}
