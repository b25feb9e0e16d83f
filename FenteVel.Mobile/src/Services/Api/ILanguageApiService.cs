using System.Collections.Generic;
using System.Threading.Tasks;
using FenteVel.BusinessObject;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Client contract for the available languages.
/// </summary>
public interface ILanguageApiService
{
    /// <summary>
    /// List the languages and their associated properties
    /// </summary>
    /// <returns></returns>
    Task<List<Language>> List();
}
