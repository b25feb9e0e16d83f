/*
 * Reads the news item of a given type for an organization, asks whether a news item is read and
 * marks one as read. Every request first passes through AuthorizeAsync.
 */
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;

namespace FenteVel.Mobile.Services.Api;

public class NewsApiService : ApiServiceBase, INewsApiService
{
    private readonly INewsClient _newsClient;

    public NewsApiService(INewsClient newsClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _newsClient = newsClient;
    }

    public async Task<bool> GetIsNewsRead(Guid newsId)
        => await (await AuthorizeAsync(_newsClient)).GetIsNewsRead(newsId);

    /// <summary>
    /// The nullable result is passed on exactly as the server returns it.
    /// </summary>
    public async Task<News?> GetNewsFromOrganization(Guid organizationId, NewsType newsType)
        => await (await AuthorizeAsync(_newsClient)).GetNewsFromOrganization(organizationId, newsType);

    public async Task SetNewsRead(Guid newsId)
        => await (await AuthorizeAsync(_newsClient)).SetNewsRead(newsId);
}
