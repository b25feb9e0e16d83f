/*
 * Wraps the person endpoints of the web API client for the mobile app. Each method passes the
 * injected client to AuthorizeAsync from the base class, which was built with the authentication
 * token state, awaits it, and makes one client call on what it returns. Arguments and results pass
 * through unchanged, except in GetFromEmail, which reshapes the client's pair into a tuple.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;

namespace FenteVel.Mobile.Services.Api;

public class PersonApiService : ApiServiceBase, IPersonApiService
{
    private readonly IPersonClient _personClient;

    public PersonApiService(IPersonClient personClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _personClient = personClient;
    }

    public async Task AcceptCarpoolingPreferencesAsync()
        => await (await AuthorizeAsync(_personClient)).AcceptCarpoolingPreferences();

    /// <summary>
    /// The empty-destination warning is acknowledged through the client's
    /// AcceptCarpoolingDestination call.
    /// </summary>
    public async Task AcceptEmptyDestinationWarningAsync()
        => await (await AuthorizeAsync(_personClient)).AcceptCarpoolingDestination();

    public async Task<Person> CreateOrUpdateCurrentPersonAsync(Person person)
        => await (await AuthorizeAsync(_personClient)).CreateOrUpdateCurrentPerson(person);

    /// <summary>
    /// Every call asks the server; caching is the person manager's.
    /// </summary>
    public async Task<Person> GetCurrentPersonAsync(bool forceToRefresh = false)
        => await (await AuthorizeAsync(_personClient)).GetCurrentPerson();

    public async Task<PersonDriverLicense> GetCurrentPersonDriverLicenseAsync(Guid licenseId)
        => await (await AuthorizeAsync(_personClient)).GetCurrentPersonDriverLicense(licenseId);

    public async Task<(Guid personId, string? picture)> GetFromEmail(string email)
    {
        // The key carries the person id and the value the picture; splitting them into the named
        // tuple lets callers read personId and picture without handling the pair.
        KeyValuePair<Guid, string> result = await (await AuthorizeAsync(_personClient)).GetFromEmail(email);

        return (result.Key, result.Value);
    }

    public async Task RequestDeletePersonAsync()
        => await (await AuthorizeAsync(_personClient)).RequestDeletePerson();

    public async Task<List<PersonBase>> SearchSubscribersForBookingAssistant(PersonSearchParameter personSearchParameter)
        => await (await AuthorizeAsync(_personClient)).SearchSubscribersForBookingAssistant(personSearchParameter);
}
