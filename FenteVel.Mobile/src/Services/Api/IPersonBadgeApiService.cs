using System.Collections.Generic;
using System.Threading.Tasks;
using FenteVel.BusinessObject;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Client contract for the current person's badges.
/// </summary>
public interface IPersonBadgeApiService
{
    /// <summary>
    /// List badges for current person
    /// </summary>
    /// <returns></returns>
    Task<List<PersonBadge>> ListCurrentBadge();
}
