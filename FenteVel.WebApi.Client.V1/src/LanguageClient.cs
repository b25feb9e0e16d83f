using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client for the V1/Language route, which only lists languages.
    /// </summary>
    public class LanguageClient : BaseClient, ILanguageClient
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseUri">Uri of the Web Api.</param>
        /// <param name="login">Login to use for Basic Authentification.</param>
        /// <param name="password">Password to use for Basic Authentification.</param>
        /// <param name="forwardedFor">For as string. May be null. Not require to be encoded</param>
        public LanguageClient(string baseUri, string login, string password, string forwardedFor = default) : base(baseUri, @"V1/Language", login, password, forwardedFor)
        {

        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseUri">Uri of the Web Api.</param>
        /// <param name="token">Authentification Token.</param>
        /// <param name="tokenExpiration">Expiration date of the Authentification Token.</param>
        /// <param name="forwardedFor">For as string. May be null. Not require to be encoded</param>
        public LanguageClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = default) : base(baseUri, @"V1/Language", token, tokenExpiration, forwardedFor)
        {
        }
        #endregion

        public async Task<List<Language>> List(CancellationToken? cancellationToken = default)
        {
            // No arguments are sent, so every call gets the full list and nothing is filtered on
            // the client.
            return JsonSerializerExtended.Deserialize<List<Language>>(await WebApiClient.Get("List", cancellationToken));
        }
    }
}
