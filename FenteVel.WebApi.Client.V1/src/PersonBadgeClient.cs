using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    // class PersonBadgeClient

    /// <summary>
    /// Client for the PersonBadgeController.
    /// </summary>
    public class PersonBadgeClient : BaseClient, IPersonBadgeClient
    {
        #region CTOR
        // CTOR
        /// <summary>
        /// Constructs an http client to the Colibri WebApi
        /// </summary>
        /// <param name="baseUri">the base uri</param>
        /// <param name="login">the login</param>
        /// <param name="password">the password</param>
        /// <param name="forwardedFor">a header value (X-FORWARDED-FOR) with a list of IP's from the end user back to the source</param>
        /// <remarks>Use the method StoreApiEndpointSecrets in the class CommonWebApi to store the api endpoint</remarks>
        public PersonBadgeClient(string baseUri, string login, string password, string forwardedFor = null)
            : base(baseUri, "V1/PersonBadge", login, password, forwardedFor)
        {
            // nothing else to do
        } // PersonBadgeClient

        /// <summary>
        /// Constructs an http client to the Colibri WebApi
        /// </summary>
        /// <param name="baseUri">the base uri</param>
        /// <param name="token">the token</param>
        /// <param name="tokenExpiration">the token expiration date time</param>
        /// <param name="forwardedFor">a header value (X-FORWARDED-FOR) with a list of IP's from the end user back to the source</param>
        public PersonBadgeClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, "V1/PersonBadge", token, tokenExpiration, forwardedFor)
        {
            // nothing else to do
        } // PersonBadgeClient
        #endregion // CTOR

        #region IPersonBadgeClient

        /// <inheritdoc/>
        public async Task<List<PersonBadge>> ListFromPersonId(Guid personId, CancellationToken? cancellationToken = null)
        {
            // The person id is sent as the Guid's default string form.
            return JsonSerializerExtended.Deserialize<List<PersonBadge>>(await this.WebApiClient.Get("ListFromPersonId", cancellationToken, personId.ToString()));
        } // ListFromPersonId

        /// <inheritdoc/>
        public async Task<List<PersonBadge>> ListCurrentBadge(CancellationToken? cancellationToken = null)
        {
            // Takes no parameters, so the result depends only on the caller's credentials and the
            // server's state.
            return JsonSerializerExtended.Deserialize<List<PersonBadge>>(await this.WebApiClient.Get("ListCurrentBadge", cancellationToken));
        } // ListCurrentBadge

        /// <inheritdoc/>
        public async Task CreateBadgeForPerson(Guid personId, string badgeNumber, CancellationToken? cancellationToken = null)
        {
            // The badge number is put into the route as it stands, with no escaping here; the body
            // is empty and the response is ignored.
            await this.WebApiClient.Post("CreateBadgeForPerson", null, cancellationToken, personId.ToString(), badgeNumber);
        } // CreateBadgeForPerson

        /// <inheritdoc/>
        public async Task DeleteBadgeForPerson(Guid badgeId, Guid personId, CancellationToken? cancellationToken = null)
        {
            // The badge id comes before the person id in both the method parameters and the route
            // segments, and that order must stay matched with the server.
            await this.WebApiClient.Delete("DeleteBadgeForPerson", cancellationToken, badgeId.ToString(), personId.ToString());
        } // DeleteBadgeForPerson

        /// <inheritdoc/>
        public async Task<Person> IdentifyBadge(string badgeNumber, CancellationToken? cancellationToken = null)
        {
            // The badge number is a raw route segment, so how characters such as a slash are
            // handled is left to WebApiClient.
            return JsonSerializerExtended.Deserialize<Person>(await this.WebApiClient.Get("IdentifyBadge", cancellationToken, badgeNumber));
        } // IdentifyBadge

        /// <inheritdoc/>
        public async Task<string> SearchAsString(PersonBadgeSearchParameter searchParameter, CancellationToken? cancellationToken = null)
        {
            // Returns the raw response text without deserializing it, so callers have to parse the
            // JSON themselves.
            return await this.WebApiClient.Post("Search", searchParameter, cancellationToken);
        } // SearchAsString
        #endregion // IPersonBadgeClient
    } // PersonBadgeClient
} // FenteVel.WebApi.Client.V1
