using System;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;

namespace FenteVel.WebApi.Client.V1.Services
{
    public partial class AnomalyClient : BaseClient, IAnomalyClient
    {
        /// <summary>
        /// Every call from this client goes under the V1/Services/Anomaly route.
        /// </summary>
        public AnomalyClient(string baseUri, string login, string password, string forwardedFor = null)
            : base(baseUri, "V1/Services/Anomaly", login, password, forwardedFor: forwardedFor)
        {
        }

        /// <summary>
        /// Same route, but authenticated with an existing token and its expiry instead of a login.
        /// </summary>
        public AnomalyClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, "V1/Services/Anomaly", token, tokenExpiration, forwardedFor)
        {
        }

        /// <summary>
        /// Get an anomaly by its id.
        /// </summary>
        /// <param name="pantheonCustomerId">The database index to query.</param>
        /// <param name="anomalyId">The anomaly id</param>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>A anomaly</returns>
        public async Task<Anomaly> Get(short pantheonCustomerId, Guid anomalyId, CancellationToken? cancellationToken = null)
        {


            // Unlike the housing client, this call passes the cancellation token through. The ids
            // use the default ToString, which gives the same text in any culture for short and
            // Guid.
            return (await this.WebApiClient.Get("Get", cancellationToken, pantheonCustomerId.ToString(), anomalyId.ToString())).Deserialize<Anomaly>();
        } 
        
        /// <summary>
        /// Create or update anomaly.
        /// </summary>
        /// <param name="pantheonCustomerId">The database index to query.</param>
        /// <param name="anomaly">The anomaly</param>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>A anomaly after created or updated</returns>
        public async Task<Anomaly> CreateOrUpdate(short pantheonCustomerId, Anomaly anomaly , CancellationToken? cancellationToken = null)
        {

            // The anomaly is the body and the server decides whether to create or update it. The
            // reply is the stored anomaly, which is read back.
            return (await this.WebApiClient.Post("CreateOrUpdate", anomaly, cancellationToken, pantheonCustomerId.ToString())).Deserialize<Anomaly>();
        }
    }
}
