/*
 * Declares the calls a client makes for sites and their customers. These cover creating and
 * reading the customer, listing sites, fetching logos, privacy-policy files and site parameters,
 * resolving customer details from a URL, and managing SSO exclusions. Every member returns a Task,
 * and most accept an optional nullable cancellation token whose default is null.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.Currency;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface ISiteClient : DaldeZo.Library.WebApi.Client.IBaseClient
    {
        Task<Pantheon.BusinessObject.Customer> CreateCustomer(Pantheon.BusinessObject.Customer customer, CancellationToken? cancellationToken = default);
        Task<List<Site>> ListSiteWithCustomer(CancellationToken? cancellationToken = default);
        /// <summary>
        /// Two GetCustomerLogo overloads exist: this one takes no site, and the other takes a
        /// siteId Guid; both return the logo as raw bytes.
        /// </summary>
        Task<byte[]> GetCustomerLogo(CancellationToken? cancellationToken = default);
        Task<byte[]> GetCustomerLogoForRegistration(Guid siteId, CancellationToken? cancellationToken = default);
        Task<byte[]> GetCustomerLogo(Guid siteId, CancellationToken? cancellationToken = default);
        Task<Pantheon.BusinessObject.Customer> GetCustomer(CancellationToken? cancellationToken = default);
        /// <summary>
        /// Each FromCustomerUrl member takes the same url string and returns a single piece of the
        /// resolved data, so a caller that needs several pieces makes several calls.
        /// </summary>
        Task<string> GetNameFromCustomerUrl(string url, CancellationToken? cancellationToken = default);
        Task<CurrencyType> GetCurrencyFromCustomerUrl(string url, CancellationToken? cancellationToken = default);
        Task<short> GetIdFromCustomerUrl(string url, CancellationToken? cancellationToken = default);
        Task<Guid> GetSiteFromCustomerUrl(string url, CancellationToken? cancellationToken = default);
        Task<bool> GetB2BFromCustomerUrl(string url, CancellationToken? cancellationToken = default);
        Task<byte[]> GetLogoFromCustomerUrl(string url, CancellationToken? cancellationToken = default);
        /// <summary>
        /// withFileContent is a required flag with no default, so every call states it.
        /// </summary>
        Task<SiteParameter> GetSiteParameterFromCustomerUrl(string url, bool withFileContent, CancellationToken? cancellationToken = default);
        Task<byte[]> GetPrivacyPolicyFileFromCustomerUrl(string url, CancellationToken? cancellationToken = default);
        Task<Dictionary<string, string>> GetDownloadMobileAndHelpCenterLinkFromSite(Guid siteId, CancellationToken? cancellationToken = default);
        Task<string> GetAppNameFromSite(Guid siteId, CancellationToken? cancellationToken = default);
        /// <summary>
        /// Unlike the other members, the two SSO exclusion calls take no cancellation token and key
        /// on a short customerId.
        /// </summary>
        Task<Site> CreateOrUpdateSsoExclusion(List<SsoExclusion> ssoExclusions, short customerId);
        Task<List<SsoExclusion>> ListSsoExclusion(short customerId);
    }
}
