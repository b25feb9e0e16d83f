/*
 * Reads two eco-driving averages from the server, the current one and the EFleet one, through the
 * client AuthorizeAsync returns; each int? comes back exactly as the server sends it, null
 * included.
 */
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;

namespace FenteVel.Mobile.Services.Api;

public class EcoDrivingScoreApiService : ApiServiceBase, IEcoDrivingScoreApiService
{
    private readonly IEcoDrivingScoreClient _ecoDrivingScoreClient;

    public EcoDrivingScoreApiService(IEcoDrivingScoreClient ecoDrivingScoreClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _ecoDrivingScoreClient = ecoDrivingScoreClient;
    }

    public async Task<int?> GetCurrentAverage()
        => await (await AuthorizeAsync(_ecoDrivingScoreClient)).GetCurrentAverage();

    public async Task<int?> GetEFleetCurrentAverage()
        => await (await AuthorizeAsync(_ecoDrivingScoreClient)).GetEFleetCurrentAverage();
}
