using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;

using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Classe cliente Timeline
    /// </summary>
    public class TimelineClient : BaseClient, ITimelineClient
    {
        /// <summary>
        /// ctor with token authorization
        /// </summary>
        /// <param name="baseUri"></param>
        /// <param name="token"></param>
        /// <param name="tokenExpiration"></param>
        /// <param name="forwardedFor"></param>
        public TimelineClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, "V1/Timeline", token, tokenExpiration, forwardedFor)
        {

        }

        /// <summary>
        /// ctor with login and passsord authorization
        /// </summary>
        /// <param name="baseUri"></param>
        /// <param name="login"></param>
        /// <param name="password"></param>
        /// <param name="forwardedFor"></param>
        public TimelineClient(string baseUri, string login, string password, string forwardedFor = null)
            : base(baseUri, "V1/Timeline", login, password, forwardedFor)
        {
        }

        /// <summary>
        /// List : Timeline
        /// </summary>
        /// <remarks>
        /// Path : 'List'<br />
        /// Swagger : //POST/List<br/>
        /// </remarks>
        /// <param name="cancellationToken"></param>
        /// <returns>List of Timeline</returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<List<Timeline>> List( CancellationToken? cancellationToken = default)
        {
            // The route expects a POST even though nothing is sent: the body is null and no
            // segments are added, so the list depends only on the service side.
            return (await WebApiClient.Post("List", null, cancellationToken)).Deserialize<List<Timeline>>();
        }
    }
}
