/*
 * Reads the customer, the privacy policy file and the site parameters from the web API. Each
 * method authorizes the injected site client through the base class, built with the authentication
 * token state, and forwards the call; the front URL is passed on as given.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;
using Pantheon.BusinessObject;

namespace FenteVel.Mobile.Services.Api;

public class SiteApiService : ApiServiceBase, ISiteApiService
{
    private readonly ISiteClient _siteClient;

    public SiteApiService(ISiteClient siteClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _siteClient = siteClient;
    }

    public async Task<Customer> GetCustomerAsync()
        => await (await AuthorizeAsync(_siteClient)).GetCustomer();

    public async Task<byte[]> GetPrivacyPolicyFileFromCustomerUrl(string frontUrl)
        => await (await AuthorizeAsync(_siteClient)).GetPrivacyPolicyFileFromCustomerUrl(frontUrl);

    /// <summary>
    /// The parameters only, without the content of the site's files.
    /// </summary>
    public async Task<SiteParameter> GetSiteParameterFromCustomerUrl(string frontUrl)
        => await (await AuthorizeAsync(_siteClient)).GetSiteParameterFromCustomerUrl(frontUrl, false);
}
