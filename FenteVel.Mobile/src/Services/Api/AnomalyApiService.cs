/*
 * Wraps the anomaly Web API client. Every call first awaits AuthorizeAsync from ApiServiceBase,
 * which hands back the client to call, and then forwards the arguments. Search builds a search
 * parameter for one vehicle and returns the list inside the result.
 */
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;

namespace FenteVel.Mobile.Services.Api;

public class AnomalyApiService : ApiServiceBase, IAnomalyApiService
{
    private readonly IAnomalyClient _anomalyClient;

    public AnomalyApiService(IAnomalyClient anomalyClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _anomalyClient = anomalyClient;
    }

    public async Task<Anomaly> CreateOrUpdate(Anomaly anomaly)
        => await (await AuthorizeAsync(_anomalyClient)).CreateOrUpdate(anomaly);

    public async Task<IEnumerable<Anomaly>> CreateRange(IEnumerable<Anomaly> anomalies)
        => await (await AuthorizeAsync(_anomalyClient)).CreateRange(anomalies);

    public async Task<Anomaly?> GetAnomaly(Anomaly anomaly)
        => await (await AuthorizeAsync(_anomalyClient)).GetAnomaly(anomaly.Id);

    /// <summary>
    /// Without states, the anomalies of the vehicle in every state are listed.
    /// </summary>
    public async Task<List<Anomaly>> Search(VehicleBase vehicle, List<AnomalyState>? states = null)
    {
        AnomalySearchParameter anomalySearchParameter = new AnomalySearchParameter
        {
            VehicleId = vehicle.Id,
            AnomalyStates = states,
            WithPicture = true
        };

        // The list is taken from the Value of the search result.
        return (await (await AuthorizeAsync(_anomalyClient)).Search(anomalySearchParameter)).Value;
    }

    public async Task UpdateAnomalyState(Guid anomalyId, AnomalyState anomalyState)
        => await (await AuthorizeAsync(_anomalyClient)).UpdateAnomalyState(anomalyId, anomalyState);
}
