/*
 * Lists the current person's badges by authorizing the injected badge client through the base
 * class, which holds the authentication token state, and returning the client's list unchanged.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;

namespace FenteVel.Mobile.Services.Api;

public class PersonBadgeApiService : ApiServiceBase, IPersonBadgeApiService
{
    private readonly IPersonBadgeClient _personBadgeClient;

    public PersonBadgeApiService(IPersonBadgeClient personBadgeClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _personBadgeClient = personBadgeClient;
    }

    public async Task<List<PersonBadge>> ListCurrentBadge()
        => await (await AuthorizeAsync(_personBadgeClient)).ListCurrentBadge();
}
