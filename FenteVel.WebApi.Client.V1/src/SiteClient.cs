using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DaldeZo.Library.WebApi.Client;
using Pantheon.BusinessObject;
using System.Text.Json;
using DaldeZo.Library.Currency;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client for the "V1/Site" route. It covers customer and site lookups, logos, links and SSO
    /// exclusions. Each method sends one request through WebApiClient and turns the response body
    /// into the return type.
    /// </summary>
    public class SiteClient : BaseClient, ISiteClient
    {
        /// <summary>Constructeur pour API en Anonyme.</summary>
        public SiteClient(string baseUri, string forwardedFor = null)
            : base(baseUri, "V1/Site", forwardedFor)
        { }

        /// <summary>Constructeur pour API avec authentification.</summary>
        public SiteClient(string baseUri, string login, string password, string forwardedFor = null)
            : base(baseUri, "V1/Site", login, password, forwardedFor)
        { }

        /// <summary>Constructeur pour API avec authentification.</summary>
        public SiteClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, "V1/Site", token, tokenExpiration, forwardedFor)
        { }

        #region Customer

        /// <summary>Créer un client à partir d'un client Pantheon.</summary>
        /// <param name="customer">Objet à créer.</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<Customer> CreateCustomer(Customer customer, CancellationToken? cancellationToken = null)
        {
            // The customer is sent as the request body. The server's answer is read back as the
            // created Customer, so callers should use the returned object, not the one they passed
            // in.
            string resultString = await WebApiClient.Post("CreateCustomer", customer, cancellationToken);
            return resultString.Deserialize<Customer>();
        }

        /// <summary>Lister les sites avec leur client.</summary>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<List<BusinessObject.Site>> ListSiteWithCustomer(CancellationToken? cancellationToken = null)
        {
            // The returned sites come with their customer attached, as the endpoint name says. No
            // client-side filtering is done.
            string resultString = await WebApiClient.Get("ListSiteWithCustomer", cancellationToken);
            return resultString.Deserialize<List<BusinessObject.Site>>();
        }

        /// <summary>Récupérer le logo du client.</summary>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<byte[]> GetCustomerLogo(CancellationToken? cancellationToken = null)
        {
            // This overload has no site id, so which logo comes back depends on the identity the
            // base client sends with the request.
            string resultString = await WebApiClient.Get("GetCustomerLogo", cancellationToken);
            // A body that is empty or only whitespace gives null rather than being parsed. Callers
            // must treat a null logo as "no logo".
            return !string.IsNullOrWhiteSpace(resultString) ? resultString.Deserialize<byte[]>() : null;
        }

        /// <summary>Récupérer le logo du client avce le token.</summary>
        /// <param name="siteId">Identifiant du site.</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<byte[]> GetCustomerLogoForRegistration(Guid siteId, CancellationToken? cancellationToken = null)
        {
            // The site id is appended as an extra route argument in its default Guid string form.
            // This overload targets the registration endpoint rather than "GetCustomerLogo".
            string resultString = await WebApiClient.Get("GetCustomerLogoForRegistration", cancellationToken, siteId.ToString());
            // Same blank-body rule as the other logo calls: empty or whitespace content gives
            // null.
            return !string.IsNullOrWhiteSpace(resultString) ? resultString.Deserialize<byte[]>() : null;
        }

        /// <summary>Récupérer le logo du client depuis le site.</summary>
        /// <param name="siteId">Identifiant du site.</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<byte[]> GetCustomerLogo(Guid siteId, CancellationToken? cancellationToken = null)
        {
            // Same endpoint name as the parameterless overload. It is told apart only by the extra
            // site id argument.
            string resultString = await WebApiClient.Get("GetCustomerLogo", cancellationToken, siteId.ToString());
            return !string.IsNullOrWhiteSpace(resultString) ? resultString.Deserialize<byte[]>() : null;
        }

        /// <summary>Récupérer le client correspondant.</summary>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<Customer> GetCustomer(CancellationToken? cancellationToken = null)
        {
            string resultString = await WebApiClient.Get("GetCustomer", cancellationToken);
            return resultString.Deserialize<Customer>();
        }

        /// <summary>Récupérer le nom du client à partir de son url.</summary>
        /// <param name="url">L'url utilisée pour récupérer le client.</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<string> GetNameFromCustomerUrl(string url, CancellationToken? cancellationToken = null)
        {
            // The url goes in the request body, not the route, so it needs no escaping here.
            string resultString = await WebApiClient.Post("GetNameFromCustomerUrl", url, cancellationToken);
            // A blank body gives null, so an unknown url comes back as a null name rather than an
            // error.
            return !string.IsNullOrWhiteSpace(resultString) ? resultString.Deserialize<string>() : null;
        }

        /// <summary>Récupérer le CurrencyType du client à partir de son url.</summary>
        /// <param name="url">L'url utilisée pour récupérer le client.</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<CurrencyType> GetCurrencyFromCustomerUrl(string url, CancellationToken? cancellationToken = null)
        {
            // Unlike most lookups here, this result has no blank-body check before it is parsed.
            string resultString = await WebApiClient.Post("GetCurrencyFromCustomerUrl", url, cancellationToken);
            // Parsed with System.Text.Json directly instead of the shared Deserialize extension.
            // With default options, an enum is read from its numeric JSON value. A null string
            // makes the serializer throw ArgumentNullException.
            return JsonSerializer.Deserialize<CurrencyType>(resultString);
        }

        /// <summary>Récupérer l'id du client à partir de son url.</summary>
        /// <param name="url">L'url utilisée pour récupérer le client.</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<short> GetIdFromCustomerUrl(string url, CancellationToken? cancellationToken = null)
        {
            // The customer id is a short. There is no blank-body fallback, so the Deserialize
            // extension alone decides what an empty response turns into.
            string resultString = await WebApiClient.Post("GetIdFromCustomerUrl", url, cancellationToken);
            return resultString.Deserialize<short>();
        }

        /// <summary>Récupérer l'id du site à partir de son url.</summary>
        /// <param name="url">L'url utilisée pour récupérer le client.</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<Guid> GetSiteFromCustomerUrl(string url, CancellationToken? cancellationToken = null)
        {
            // The url goes in the request body. The response is expected to hold a single Guid.
            string resultString = await WebApiClient.Post("GetSiteFromCustomerUrl", url, cancellationToken);
            // A blank body gives the default Guid value rather than an exception. Callers that
            // need to spot an unknown url must check for that value themselves.
            return !string.IsNullOrWhiteSpace(resultString) ? resultString.Deserialize<Guid>() : new Guid();
        }

        /// <summary>Récupérer l'indicateur B2B à partir de son url.</summary>
        /// <param name="url">L'url utilisée pour récupérer le client.</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<bool> GetB2BFromCustomerUrl(string url, CancellationToken? cancellationToken = null)
        {
            // The B2B flag is looked up from the url sent in the body.
            string resultString = await WebApiClient.Post("GetB2BFromCustomerUrl", url, cancellationToken);
            // A blank body is read as false, so "not B2B" and "unknown url" look the same to the
            // caller.
            return !string.IsNullOrWhiteSpace(resultString) ? resultString.Deserialize<bool>() : false;
        }

        /// <summary>Récupérer le logo à partir de son url.</summary>
        /// <param name="url">L'url utilisée pour récupérer le client.</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<byte[]> GetLogoFromCustomerUrl(string url, CancellationToken? cancellationToken = null)
        {
            // This looks up the logo by url rather than by site id. A blank body gives null.
            string resultString = await WebApiClient.Post("GetLogoFromCustomerUrl", url, cancellationToken);
            return !string.IsNullOrWhiteSpace(resultString) ? resultString.Deserialize<byte[]>() : null;
        }

        /// <summary>
        /// This overload does not send the withFileContent argument, so the server uses its own
        /// default for including file contents.
        /// </summary>
        public async Task<BusinessObject.SiteParameter> GetSiteParameterFromCustomerUrl(string url, CancellationToken? cancellationToken = null)
        {
            // Same endpoint as the overload below. The only difference is the missing extra route
            // argument.
            string resultString = await WebApiClient.Post("GetSiteParameterFromCustomerUrl", url, cancellationToken);
            return !string.IsNullOrWhiteSpace(resultString) ? resultString.Deserialize<BusinessObject.SiteParameter>() : null;
        }

        /// <summary>Récupérer les paramètres du site à partir de son url.</summary>
        /// <param name="url">L'url utilisée pour récupérer les paramètres.</param>
        /// <param name="withFileContent">Boolean déterminant si l'on ramène le contenu des fichiers.</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<BusinessObject.SiteParameter> GetSiteParameterFromCustomerUrl(string url, bool withFileContent, CancellationToken? cancellationToken = null)
        {
            // The flag is sent as bool.ToString(), so the route gets "True" or "False" with a
            // capital first letter.
            string resultString = await WebApiClient.Post("GetSiteParameterFromCustomerUrl", url, cancellationToken, withFileContent.ToString());
            // A blank body gives null, so an unknown url yields no parameters rather than an empty
            // object.
            return !string.IsNullOrWhiteSpace(resultString) ? resultString.Deserialize<BusinessObject.SiteParameter>() : null;
        }

        /// <summary>Récupérer le fichier de politique de confidentialité à partir de son url.</summary>
        /// <param name="url">L'url utilisée pour récupérer le client.</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<byte[]> GetPrivacyPolicyFileFromCustomerUrl(string url, CancellationToken? cancellationToken = null)
        {
            // The privacy policy file comes back as raw bytes. A blank body gives null.
            string resultString = await WebApiClient.Post("GetPrivacyPolicyFileFromCustomerUrl", url, cancellationToken);
            return !string.IsNullOrWhiteSpace(resultString) ? resultString.Deserialize<byte[]>() : null;
        }

        /// <summary>
        /// Returns a name-to-link map for the mobile download and help centre links. The set of
        /// keys is decided by the server.
        /// </summary>
        public async Task<Dictionary<string, string>> GetDownloadMobileAndHelpCenterLinkFromSite(Guid siteId, CancellationToken? cancellationToken = null)
        {
            // Here the site id is sent as the POST body, in string form, not as a route argument.
            string resultString = await WebApiClient.Post("GetDownloadMobileAndHelpCenterLinkFromSite", siteId.ToString(), cancellationToken);
            return resultString.Deserialize<Dictionary<string, string>>();
        }

        /// <summary>
        /// This looks up the app name for a site. The site id is sent as the body.
        /// </summary>
        public async Task<string> GetAppNameFromSite(Guid siteId, CancellationToken? cancellationToken = null)
        {
            // A blank body gives null rather than an empty string.
            string resultString = await WebApiClient.Post("GetAppNameFromSite", siteId.ToString(), cancellationToken);
            return !string.IsNullOrWhiteSpace(resultString) ? resultString.Deserialize<string>() : null;
        }

        /// <summary>
        /// Sends the whole SSO exclusion list in one call for the given customer. The response is
        /// read as the updated Site.
        /// </summary>
        public async Task<BusinessObject.Site> CreateOrUpdateSsoExclusion(List<BusinessObject.SsoExclusion> ssoExclusions, short customerId)
        {
            // The customer id is passed as a string argument after the list. No cancellation token
            // is given here.
            string resultString = await WebApiClient.Post("CreateOrUpdateSsoExclusion", ssoExclusions, customerId.ToString());
            return resultString.Deserialize<BusinessObject.Site>();
        }

        /// <summary>
        /// This lists the SSO exclusions of one customer. No cancellation token is passed.
        /// </summary>
        public async Task<List<BusinessObject.SsoExclusion>> ListSsoExclusion(short customerId)
        {
            // The customer id is the only argument given after the endpoint name.
            string resultString = await WebApiClient.Get("ListSsoExclusion", customerId.ToString());
            return resultString.Deserialize<List<BusinessObject.SsoExclusion>>();
        }
        #endregion
    }
}
