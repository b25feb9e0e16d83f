using FenteVel.BusinessObject;
using FenteVel.BusinessObject.Link;
using FenteVel.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client for Anomaly
    /// </summary>
    public class AnomalyClient : BaseClient, IAnomalyClient
    {
        #region Constructors
        /// <summary>
        /// Constructor for BaseClient by login
        /// </summary>
        /// <param name="baseUri">The uri (without api) because the api user and key are a in a different WebApi</param>
        /// <param name="login">WebApi login</param>
        /// <param name="password">WebApi password</param>
        public AnomalyClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V1/Anomaly", login, password, forwardedFor)
        {
        }

        /// <summary>
        /// Constructor for BaseClient by token
        /// </summary>
        /// <param name="baseUri">The uri (without api) because the api user and key are a in a different WebApi</param>
        /// <param name="token">WebApi token</param>
        /// <param name="tokenExpiration">Token expiration</param>
        public AnomalyClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/Anomaly", token, tokenExpiration, forwardedFor)
        {
        }

        #endregion 

        /// <summary>
        /// Create or update an anomaly
        /// </summary>
        /// <param name="anomaly">The anomaly</param>
        /// <returns>The anomaly</returns>
        public async Task<Anomaly> CreateOrUpdate(Anomaly anomaly, CancellationToken? cancellationToken = null)
        {
            // The anomaly is the request body, and the reply is read back as the stored anomaly.
            return JsonSerializerExtended.Deserialize<Anomaly>
                (await WebApiClient.Post(
                    "CreateOrUpdate",
                    anomaly, cancellationToken
                ));
        }

        /// <summary>
        /// Create a range of anomalies
        /// </summary>
        /// <param name="anomalies">The anomaly</param>
        /// <returns>The anomaly</returns>
        public async Task<IEnumerable<Anomaly>> CreateRange(IEnumerable<Anomaly> anomalies, CancellationToken? cancellationToken = null)
        {
            // The reply is deserialized into a List<Anomaly>, which is returned through the
            // IEnumerable return type.
            return JsonSerializerExtended.Deserialize<List<Anomaly>>
                (await WebApiClient.Post(
                    "CreateRange",
                    anomalies, cancellationToken
                ));
        }

        /// <summary>
        /// Recover an anomaly
        /// </summary>
        /// <param name="anomalyId">the anomaly id</param>
        /// <returns>The anomaly</returns>
        public async Task<Anomaly> GetAnomaly(Guid anomalyId, CancellationToken? cancellationToken = null)
        {
            // The Guid is sent in its default "D" text form.
            return JsonSerializerExtended.Deserialize<Anomaly>
                 (await WebApiClient.Get(
                    "GetAnomaly",
                    cancellationToken,
                    anomalyId.ToString()
                ));
        }

        /// <summary>
        /// Recover an anomaly
        /// </summary>
        /// <param name="anomalyId">the anomaly id</param>
        /// <returns>The anomaly</returns>
        public async Task<Anomaly> GetAnomaly(Guid anomalyId, Link<Anomaly> link, CancellationToken? cancellationToken = null)
        {
            // A null link is passed on as a null argument through the conditional operator.
            return JsonSerializerExtended.Deserialize<Anomaly>
                (await WebApiClient.Get(
                    "GetAnomaly",
                    cancellationToken,
                    anomalyId.ToString(),
                    link?.ToString()));
        }

        /// <summary>
        /// Update anomaly state
        /// </summary>
        /// <param name="anomalyId">the anomaly id</param>
        /// <param name="anomalyState">the anomaly state</param>
        /// <returns></returns>
        public async Task UpdateAnomalyState(Guid anomalyId, AnomalyState anomalyState, CancellationToken? cancellationToken = null)
        {
            // The state is sent as its enum name, so renaming an AnomalyState member changes the
            // value sent to the server.
            await WebApiClient.Post(
                    "UpdateAnomalyState", null, cancellationToken,
                    anomalyId.ToString(),
                    anomalyState.ToString());
        }

        /// <summary>
        /// Search anomalies
        /// </summary>
        /// <param name="anomalySearchParameter">the anomaly search parameter</param>
        /// <returns>The string file</returns>
        public async Task<string> SearchAsString(AnomalySearchParameter anomalySearchParameter, CancellationToken? cancellationToken = null)
        {
            // The raw reply text is returned without deserialization; the cancellation token is
            // not forwarded.
            return await WebApiClient.Post(
                    "SearchAsString",
                    anomalySearchParameter);
        }

        /// <summary>
        /// Search anomalies
        /// </summary>
        /// <param name="anomalySearchParameter">the anomaly search parameter</param>
        /// <returns>The total and the anomalies</returns>
        public async Task<KeyValuePair<int, List<Anomaly>>> Search(AnomalySearchParameter anomalySearchParameter, CancellationToken? cancellationToken = null)
        {
            // The reply is read as a pair: the key holds the total count and the value holds the
            // anomalies returned.
            return JsonSerializerExtended.Deserialize<KeyValuePair<int, List<Anomaly>>>
                (await WebApiClient.Post(
                    "Search",
                    anomalySearchParameter));
        }
    }
}
