/*
 * Wraps the rate category endpoints, deserializing every reply into the method's return type,
 * Delete included, which yields a bool. Of the four constructors, only the token one fixes the
 * route to "V1/RateCategory". The other three take baseRoute from the caller, so a client built
 * with them calls whatever route is passed, and one of them forwards login, password and token
 * together. Listing has three forms: unfiltered, filtered by an active flag, and filtered by
 * vehicle model type.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Wheeler.Entities;

namespace FenteVel.WebApi.Client.V1
{
    /// <inheritdoc cref="IRateCategoryClient" />
    public class RateCategoryClient : BaseClient, IRateCategoryClient
    {
        #region constructors

        /// <inheritdoc />
        public RateCategoryClient(string baseUri, string baseRoute, string forwardedFor = null) : base(baseUri, baseRoute, forwardedFor) { }

        /// <inheritdoc />
        public RateCategoryClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null) : base(baseUri, baseRoute, login, password, forwardedFor) { }

        /// <inheritdoc />
        public RateCategoryClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/RateCategory", token, tokenExpiration, forwardedFor) { }

        /// <inheritdoc />
        public RateCategoryClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, baseRoute, login, password, token, tokenExpiration, forwardedFor) { }

        #endregion

        #region public methods

        /// <inheritdoc />
        public async Task<RateCategory> CreateOrUpdate(RateCategory category, CancellationToken? cancellationToken = null)
        {
            var data = await WebApiClient.Post("CreateOrUpdate", category, cancellationToken);
            return JsonSerializerExtended.Deserialize<RateCategory>(data);
        }

        /// <inheritdoc />
        public async Task<RateCategory> GetCategory(Guid categoryId, CancellationToken? cancellationToken = null)
        {
            var data = await WebApiClient.Get("GetCategory", cancellationToken, categoryId.ToString());
            return JsonSerializerExtended.Deserialize<RateCategory>(data);
        }

        /// <inheritdoc />
        public async Task<string> GetHistory(Guid categoryId, CancellationToken? cancellationToken = null)
        {
            var data = await WebApiClient.Get("GetHistory", cancellationToken, categoryId.ToString());
            // Deserializing to string unwraps the JSON string held in the reply.
            return JsonSerializerExtended.Deserialize<string>(data);
        }

        /// <inheritdoc />
        public async Task<List<RateCategory>> List(CancellationToken? cancellationToken = null)
        {
            var data = await WebApiClient.Get("List", cancellationToken);
            return JsonSerializerExtended.Deserialize<List<RateCategory>>(data);
        }

        /// <inheritdoc />
        public async Task<List<RateCategory>> List(bool active, CancellationToken? cancellationToken = null)
        {
            // bool.ToString() gives "True" or "False", capitalised, and that text is sent after
            // the action name. The parameterless List above sends no filter at all.
            var data = await WebApiClient.Get("List", cancellationToken, active.ToString());
            return JsonSerializerExtended.Deserialize<List<RateCategory>>(data);
        }

        /// <inheritdoc />
        public async Task<List<RateCategory>> ListForType(VehicleModelType type, CancellationToken? cancellationToken = null)
        {
            // The enum is sent by member name through ToString(), not by numeric value, in
            // contrast with SetSubscriberRole in PersonClient, which casts to byte first.
            var data = await WebApiClient.Get("ListForType", cancellationToken, type.ToString());
            return JsonSerializerExtended.Deserialize<List<RateCategory>>(data);
        }

        /// <inheritdoc />
        public async Task<bool> Delete(Guid categoryId, CancellationToken? cancellationToken = null)
        {
            // Unlike the Delete calls in the other clients here, the reply is deserialized to bool
            // and returned.
            var data = await WebApiClient.Delete("Delete", cancellationToken, categoryId.ToString());
            return JsonSerializerExtended.Deserialize<bool>(data);
        }

        #endregion

    }
}
