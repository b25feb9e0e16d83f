/*
 * Fetches the eco-driving tips of one booking, one text per EcoDrivingType, by sending the
 * booking's Id on the client AuthorizeAsync returns; the dictionary is returned unchanged.
 */
using FenteVel.Entities;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;

namespace FenteVel.Mobile.Services.Api;

public class EcoDrivingTipsApiService : ApiServiceBase, IEcoDrivingTipsApiService
{
    private readonly IEcoDrivingTipClient _ecoDrivingTipClient;

    public EcoDrivingTipsApiService(IEcoDrivingTipClient ecoDrivingTipClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _ecoDrivingTipClient = ecoDrivingTipClient;
    }

    public async Task<Dictionary<EcoDrivingType, string>> GetTipsFromBookingId(Guid bookingId)
        => await (await AuthorizeAsync(_ecoDrivingTipClient)).GetTipsFromBookingId(bookingId);
}
