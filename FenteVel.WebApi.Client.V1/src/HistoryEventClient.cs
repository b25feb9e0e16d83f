using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client for the V1/HistoryEvent route, which only offers a search.
    /// </summary>
    public class HistoryEventClient : BaseClient, IHistoryEventClient
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseUri">Uri of the Web Api.</param>
        /// <param name="login">Login to use for Basic Authentification.</param>
        /// <param name="password">Password to use for Basic Authentification.</param>
        /// <param name="forwardedFor">For as string. May be null. Not require to be encoded</param>
        public HistoryEventClient(string baseUri, string login, string password, string forwardedFor = default) : base(baseUri, @"V1/HistoryEvent", login, password, forwardedFor)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseUri">Uri of the Web Api.</param>
        /// <param name="token">Authentification Token.</param>
        /// <param name="tokenExpiration">Expiration date of the Authentification Token.</param>
        /// <param name="forwardedFor">For as string. May be null. Not require to be encoded</param>
        public HistoryEventClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = default) : base(baseUri, @"V1/HistoryEvent", token, tokenExpiration, forwardedFor)
        {
        }
        #endregion

        /// <summary>
        /// Posts the search parameter and hands back the response body unparsed, so paging or
        /// result shape is left to the caller.
        /// </summary>
        public async Task<string> SearchAsString(HistoryEventSearchParameter historyEventSearchParameter, CancellationToken? cancellationToken = default(CancellationToken?))
        {
            return await WebApiClient.Post("Search", historyEventSearchParameter, cancellationToken);
        }
    }
}
