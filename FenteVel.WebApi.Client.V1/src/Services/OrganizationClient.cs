/*
 * Wraps the organization routes under "V1/Services/Organization": each method sends a GET or POST
 * through the inherited WebApiClient and deserializes the JSON reply into an Organization. The
 * customer id and any other ids go as path parameters; GetFromName builds its own query string
 * instead.
 */
using System.Threading.Tasks;
using System;
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System.Web;
using System.Threading;

namespace FenteVel.WebApi.Client.V1.Services
{
    public class OrganizationClient : BaseClient, IOrganizationClient
    {
        /// <summary>
        /// Both constructors fix the same route and differ only in credentials: a login and
        /// password, or a token with its expiration.
        /// </summary>
        public OrganizationClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V1/Services/Organization", login, password, forwardedFor) { }

        public OrganizationClient(string baseUri, string token, System.DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/Services/Organization", token, tokenExpiration, forwardedFor) { }

        public async Task<Organization> GetDefaultOrganization(short pantheonCustomerId, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<Organization>(await WebApiClient.Get("GetDefaultOrganization", cancellationToken, pantheonCustomerId.ToString()));

        /// <summary>
        /// The organization is sent as the POST body and the customer id as a path parameter; the
        /// reply is read back as an Organization.
        /// </summary>
        public async Task<Organization> CreateOrUpdate(short pantheonCustomerId, Organization organization, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<Organization>(await WebApiClient.Post("CreateOrUpdate", organization, cancellationToken, pantheonCustomerId.ToString()));

        public async Task<Organization> Get(short pantheonCustomerId, Guid organizationId, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<Organization>(await WebApiClient.Get("GetOrganization", cancellationToken, pantheonCustomerId.ToString(), organizationId.ToString()));

        /// <summary>
        /// Takes no cancellation token and uses GetFromQuery with a hand-built suffix. The name is
        /// URL-encoded so characters such as '&amp;' stay inside the parameter: "A&amp;B" becomes
        /// "A%26B".
        /// </summary>
        public async Task<Organization> GetFromName(short pantheonCustomerId, string organizationName)
            => JsonSerializerExtended.Deserialize<Organization>(await WebApiClient.GetFromQuery("GetFromName", $"/{pantheonCustomerId}?organizationName={HttpUtility.UrlEncode(organizationName)}"));
    }
}
