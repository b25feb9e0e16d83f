using System;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Entities;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Client contract for organization news and its read state.
/// </summary>
public interface INewsApiService
{
    /// <summary>
    /// Get if news has already been read
    /// </summary>
    /// <param name="newsId"></param>
    /// <returns></returns>
    Task<bool> GetIsNewsRead(Guid newsId);
    
    /// <summary>
    /// Get news from organization
    /// </summary>
    /// <returns></returns>
    Task<News?> GetNewsFromOrganization(Guid organizationId, NewsType newsType);

    /// <summary>
    /// Set news as read
    /// </summary>
    /// <param name="newsId"></param>
    /// <returns></returns>
    Task SetNewsRead(Guid newsId);
}
