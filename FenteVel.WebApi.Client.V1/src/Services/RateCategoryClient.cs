using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System.Threading;

namespace FenteVel.WebApi.Client.V1.Services
{
    /// <summary>
    /// This client lists a customer's rate categories. It is read-only, with one call.
    /// </summary>
    public class RateCategoryClient : BaseClient, IRateCategoryClient
    {
        /// <summary>
        /// Every call is routed under "V1/Services/RateCategory" and authenticates with a login and
        /// password.
        /// </summary>
        public RateCategoryClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V1/Services/RateCategory", login, password, forwardedFor) { }

        /// <summary>
        /// This variant authenticates with a token and its expiration time. The route is the same.
        /// </summary>
        public RateCategoryClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/Services/RateCategory", token, tokenExpiration, forwardedFor) { }

        /// <summary>
        /// List the rate categories of a specified customer
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <returns>The list of the rate categories</returns>
        public async Task<List<RateCategory>> List(short pantheonCustomerId, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<List<RateCategory>>(await WebApiClient.Get("List", cancellationToken, pantheonCustomerId.ToString()));
    }
}
