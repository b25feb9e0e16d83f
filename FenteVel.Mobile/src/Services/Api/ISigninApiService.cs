using System;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Client contract for sign-in documents.
/// </summary>
public interface ISigninApiService
{
    /// <summary>
    /// Get to s file
    /// </summary>
    /// <param name="siteId"></param>
    /// <param name="organizationId"></param>
    /// <returns></returns>
    Task<byte[]> GetToSFile(Guid siteId, Guid organizationId);
}
