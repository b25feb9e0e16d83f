/*
 * Fetches the list of languages from the server through the client AuthorizeAsync returns and
 * hands it back unchanged.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;

namespace FenteVel.Mobile.Services.Api;

public class LanguageApiService : ApiServiceBase, ILanguageApiService
{
    private readonly ILanguageClient _languageClient;

    public LanguageApiService(ILanguageClient languageClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _languageClient = languageClient;
    }

    public async Task<List<Language>> List()
        => await (await AuthorizeAsync(_languageClient)).List();
}
