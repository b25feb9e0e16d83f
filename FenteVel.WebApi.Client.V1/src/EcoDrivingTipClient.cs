using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using FenteVel.Entities;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client for the V1/EcoDrivingTip route, with search, create or update, get and delete by id,
    /// and tips per booking.
    /// </summary>
    public class EcoDrivingTipClient : BaseClient, IEcoDrivingTipClient
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseUri">Uri of the Web Api.</param>
        /// <param name="login">Login to use for Basic Authentification.</param>
        /// <param name="password">Password to use for Basic Authentification.</param>
        /// <param name="forwardedFor">For as string. May be null. Not require to be encoded</param>
        public EcoDrivingTipClient(string baseUri, string login, string password, string forwardedFor = default) : base(baseUri, @"V1/EcoDrivingTip", login, password, forwardedFor)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseUri">Uri of the Web Api.</param>
        /// <param name="token">Authentification Token.</param>
        /// <param name="tokenExpiration">Expiration date of the Authentification Token.</param>
        /// <param name="forwardedFor">For as string. May be null. Not require to be encoded</param>
        public EcoDrivingTipClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = default) : base(baseUri, @"V1/EcoDrivingTip", token, tokenExpiration, forwardedFor)
        {
        }
        #endregion

        #region IEcoDrivingTip
        /// <summary>
        /// Returns the raw response text without deserializing it, leaving the caller to parse the
        /// search result shape.
        /// </summary>
        public async Task<string> SearchAsString(EcoDrivingTipSearchParameter ecoDrivingTipSearchParameter, CancellationToken? cancellationToken = default)
        {
            return await WebApiClient.Post("Search", ecoDrivingTipSearchParameter, cancellationToken);
        }

        public async Task<EcoDrivingTip> CreateOrUpdate(EcoDrivingTip itemToCreateOrUpdate, CancellationToken? cancellationToken = default)
        {
            // The service's answer is deserialized as the stored tip, so the caller should use the
            // returned object rather than the one it sent, for example to read an id set by the
            // server.
            return JsonSerializerExtended.Deserialize<EcoDrivingTip>(await WebApiClient.Post("CreateOrUpdate", itemToCreateOrUpdate, cancellationToken));
        }

        public async Task<EcoDrivingTip> Get(Guid ecoDrivingTipId, CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<EcoDrivingTip>(await WebApiClient.Get("Get", cancellationToken, ecoDrivingTipId.ToString()));
        }

        /// <summary>
        /// Nothing is read from the response; a failed delete only shows through whatever
        /// WebApiClient raises.
        /// </summary>
        public async Task Delete(Guid ecoDrivingTipId, CancellationToken? cancellationToken = default)
        {
            await WebApiClient.Delete("Delete", cancellationToken, ecoDrivingTipId.ToString()); ;
        }
        #endregion

        public async Task<Dictionary<EcoDrivingType, string>> GetTipsFromBookingId(Guid bookingId, CancellationToken? cancellationToken = default)
        {
            // Keys come back as EcoDrivingType values, so the JSON keys must match what
            // JsonSerializerExtended accepts for that enum or deserialization fails.
            return JsonSerializerExtended.Deserialize<Dictionary<EcoDrivingType, string>>(await WebApiClient.Get(nameof(GetTipsFromBookingId), cancellationToken, bookingId.ToString()));
        }
    }
}
