/*
 * Wraps the rate endpoints with the same constructor set as RateCategoryClient: only the token
 * constructor fixes the route to "V1/Rate", while the others use the caller's baseRoute. Rates are
 * created or updated, fetched, read for history and listed by a RateSearchParameter sent as the
 * body, with each reply deserialized into the return type. Delete discards its reply.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <inheritdoc cref="IRateClient" />
    public class RateClient : BaseClient, IRateClient
    {
        #region constructors

        /// <inheritdoc />
        public RateClient(string baseUri, string baseRoute, string forwardedFor = null) : base(baseUri, baseRoute, forwardedFor) { }

        /// <inheritdoc />
        public RateClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null) : base(baseUri, baseRoute, login, password, forwardedFor) { }

        /// <inheritdoc />
        public RateClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/Rate", token, tokenExpiration, forwardedFor) { }


        /// <inheritdoc />
        public RateClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, baseRoute, login, password, token, tokenExpiration, forwardedFor) { }

        #endregion

        #region public methods

        /// <inheritdoc />
        public async Task<Rate> CreateOrUpdate(Rate rate, CancellationToken? cancellationToken = null)
        {
            var data = await WebApiClient.Post("CreateOrUpdate", rate, cancellationToken);
            return JsonSerializerExtended.Deserialize<Rate>(data);
        }

        /// <inheritdoc />
        public async Task<Rate> GetRate(Guid rateId, CancellationToken? cancellationToken = null)
        {
            // The action sent is "Get", not "GetRate", so renaming the method does not change the
            // request.
            var data = await WebApiClient.Get("Get", cancellationToken, rateId.ToString());
            return JsonSerializerExtended.Deserialize<Rate>(data);
        }

        /// <inheritdoc />
        public async Task<string> GetHistory(Guid rateId, CancellationToken? cancellationToken = null)
        {
            var data = await WebApiClient.Get("GetHistory", cancellationToken, rateId.ToString());
            return JsonSerializerExtended.Deserialize<string>(data);
        }

        /// <inheritdoc />
        public async Task<List<Rate>> List(RateSearchParameter rateSearchParameter, CancellationToken? cancellationToken = null)
        {
            // Listing uses Post with the search parameter as the body, unlike
            // RateCategoryClient.List, which uses Get. The reply is parsed into a list of Rate.
            var data = await WebApiClient.Post("List", rateSearchParameter, cancellationToken);
            return JsonSerializerExtended.Deserialize<List<Rate>>(data);
        }

        /// <inheritdoc />
        public async Task Delete(Guid rateId, CancellationToken? cancellationToken = null)
        {
            // The reply is ignored here, whereas RateCategoryClient.Delete returns a bool read
            // from its reply.
            await WebApiClient.Delete("Delete", cancellationToken, rateId.ToString());
        }

        #endregion
    }
}
