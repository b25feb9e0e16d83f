/*
 * Sends the current person's connection record to the web API: the injected client is first passed
 * through the base class's AuthorizeAsync, built with the authentication token state, and the
 * single call is made on what that returns.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;

namespace FenteVel.Mobile.Services.Api;

public class PersonConnectionApiService : ApiServiceBase, IPersonConnectionApiService
{
    private readonly IPersonConnectionClient _personConnectionClient;

    public PersonConnectionApiService(IPersonConnectionClient personConnectionClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _personConnectionClient = personConnectionClient;
    }

    public async Task UpdateCurrentConnection(PersonConnection personConnection)
        => await (await AuthorizeAsync(_personConnectionClient)).UpdateCurrentConnection(personConnection);
}
