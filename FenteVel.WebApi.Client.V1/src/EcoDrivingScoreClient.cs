using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Threading;
using System.Globalization;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client for the V1/EcoDrivingScore route; each method calls an action named after itself
    /// under that route, so renaming a method changes the URL it calls.
    /// </summary>
    public class EcoDrivingScoreClient : BaseClient, IEcoDrivingScoreClient
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseUri">Uri of the Web Api.</param>
        /// <param name="login">Login to use for Basic Authentification.</param>
        /// <param name="password">Password to use for Basic Authentification.</param>
        /// <param name="forwardedFor">For as string. May be null. Not require to be encoded</param>
        public EcoDrivingScoreClient(string baseUri, string login, string password, string forwardedFor = default) : base(baseUri, @"V1/EcoDrivingScore", login, password, forwardedFor)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseUri">Uri of the Web Api.</param>
        /// <param name="token">Authentification Token.</param>
        /// <param name="tokenExpiration">Expiration date of the Authentification Token.</param>
        /// <param name="forwardedFor">For as string. May be null. Not require to be encoded</param>
        public EcoDrivingScoreClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = default) : base(baseUri, @"V1/EcoDrivingScore", token, tokenExpiration, forwardedFor)
        {
        }
        #endregion

        /// <summary>
        /// Returns null when the service answers with an empty body, so callers must tell "no
        /// score" apart from a score of zero.
        /// </summary>
        public async Task<int?> GetCurrentAverage(CancellationToken? cancellationToken = default)
        {
            string answer = await WebApiClient.Get(nameof(GetCurrentAverage), cancellationToken);
            // The empty check must come before deserializing, because an empty string is not valid
            // JSON and would throw instead of giving null.
            return string.IsNullOrEmpty(answer) ? default(int?) : JsonSerializerExtended.Deserialize<int>(answer);
        }

        public async Task<int?> GetEFleetCurrentAverage(CancellationToken? cancellationToken = default)
        {
            string answer = await WebApiClient.Get(nameof(GetEFleetCurrentAverage), cancellationToken);
            return string.IsNullOrEmpty(answer) ? default(int?) : JsonSerializerExtended.Deserialize<int>(answer);
        }

        public async Task<int?> GetAverageForStatistics(DateTime fromDate, CancellationToken? cancellationToken = default)
        {
            // The date goes out in the shared DateFormat under the invariant culture, so the URL
            // segment is the same whatever the culture of the calling thread.
            string answer = await WebApiClient.Get(nameof(GetAverageForStatistics), cancellationToken, fromDate.ToString(DateFormat, CultureInfo.InvariantCulture));
            return string.IsNullOrEmpty(answer) ? default(int?) : JsonSerializerExtended.Deserialize<int>(answer);
        }
    }
}
