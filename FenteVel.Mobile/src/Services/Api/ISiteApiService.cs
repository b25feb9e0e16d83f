using System.Threading.Tasks;
using FenteVel.BusinessObject;
using Pantheon.BusinessObject;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Client contract for customer and site data looked up by front URL.
/// </summary>
public interface ISiteApiService
{
    /// <summary>
    /// Get the customer information
    /// </summary>
    /// <returns></returns>
    Task<Customer> GetCustomerAsync();

    /// <summary>
    /// Get the privacy policy for the specified customer
    /// </summary>
    /// <param name="frontUrl"></param>
    /// <returns></returns>
    Task<byte[]> GetPrivacyPolicyFileFromCustomerUrl(string frontUrl);

    /// <summary>
    /// Get the site parameter for the specified url
    /// </summary>
    /// <param name="frontUrl"></param>
    /// <returns></returns>
    Task<SiteParameter> GetSiteParameterFromCustomerUrl(string frontUrl);
}
