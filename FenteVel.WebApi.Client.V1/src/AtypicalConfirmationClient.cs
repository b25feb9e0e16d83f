using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client for AtypicalConfirmation
    /// </summary>
    public class AtypicalConfirmationClient : BaseClient, IAtypicalConfirmationClient
    {
        #region Constructors

        /// <summary>
        /// Constructor for BaseClient by login
        /// </summary>
        /// <param name="baseUri">The uri (without api) because the api user and key are a in a different WebApi</param>
        /// <param name="forwardedFor">Ip Address of Last Web Server.</param>
        public AtypicalConfirmationClient(string baseUri, string forwardedFor = null) : base(baseUri, "V1/AtypicalConfirmation", forwardedFor)
        {

        }

        /// <summary>
        /// Constructor for BaseClient by login
        /// </summary>
        /// <param name="baseUri">The uri (without api) because the api user and key are a in a different WebApi</param>
        /// <param name="baseRoute">The base route</param>
        /// <param name="forwardedFor">Ip Address of Last Web Server.</param>
        public AtypicalConfirmationClient(string baseUri, string baseRoute, string forwardedFor = null) : base(baseUri, baseRoute, forwardedFor)
        {

        }

        /// <summary>
        /// Constructor for BaseClient by login
        /// </summary>
        /// <param name="baseUri">The uri (without api) because the api user and key are a in a different WebApi</param>
        /// <param name="baseRoute">The base route</param>
        /// <param name="login">WebApi login</param>
        /// <param name="password">WebApi password</param>
        /// <param name="forwardedFor">Ip Address of Last Web Server.</param>
        public AtypicalConfirmationClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null) : base(baseUri, baseRoute, login, password, forwardedFor)
        {
        }

        /// <summary>
        /// Constructor for BaseClient by token
        /// </summary>
        /// <param name="baseUri">The uri (without api) because the api user and key are a in a different WebApi</param>
        /// <param name="token">WebApi token</param>
        /// <param name="tokenExpiration">Token expiration</param>
        public AtypicalConfirmationClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/AtypicalConfirmation", token, tokenExpiration, forwardedFor)
        {

        }

        /// <summary>
        /// Constructor for BaseClient by login
        /// </summary>
        /// <param name="baseUri">The uri (without api) because the api user and key are a in a different WebApi</param>
        /// <param name="baseRoute">The base route</param>
        /// <param name="login">WebApi login</param>
        /// <param name="password">WebApi password</param>
        /// <param name="token">WebApi token</param>
        /// <param name="tokenExpiration">Token expiration</param>
        public AtypicalConfirmationClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, baseRoute, login, password, token, tokenExpiration, forwardedFor)
        {

        }

        #endregion

        /// <summary>
        /// Cancel atypical confirmation
        /// </summary>
        /// <param name="atypicalConfirmationId">The atypical confirmation id</param>
        /// <returns></returns>
        public async Task<bool> CancelAtypicalConfirmation(Guid atypicalConfirmationId, CancellationToken? cancellationToken = null)
        {
            // The Guid is sent as the request body, not as a route argument.
            return JsonSerializerExtended.Deserialize<bool>(
                 await WebApiClient.Post(
                    "Cancel",
                    atypicalConfirmationId, cancellationToken
                ));
        }

        /// <summary>
        /// Confirm atypical confirmation
        /// </summary>
        /// <param name="atypicalConfirmationId">The atypical confirmation id</param>
        /// <returns></returns>
        public async Task<bool> ConfirmAtypicalConfirmation(Guid atypicalConfirmationId, CancellationToken? cancellationToken = null)
        {
            // Same shape as Cancel: the Guid is the body and the reply is read as a bool.
            return JsonSerializerExtended.Deserialize<bool>(
                 await WebApiClient.Post(
                    "Confirm",
                    atypicalConfirmationId, cancellationToken
                ));
        }

        /// <summary>
        /// Confirm atypical confirmation
        /// </summary>
        /// <param name="atypicalConfirmationId">The atypical confirmation id</param>
        /// <returns></returns>
        public async Task<bool> ConfirmAtypicalConfirmationAsAdministrator(Guid atypicalConfirmationId, CancellationToken? cancellationToken = null)
        {
            // Uses a separate route from Confirm, so the server can tell the two kinds of
            // confirmation apart.
            return JsonSerializerExtended.Deserialize<bool>(
                 await WebApiClient.Post(
                    "ConfirmAsAdministrator",
                    atypicalConfirmationId, cancellationToken
                ));
        }

        /// <summary>
        /// Recover an atypical confirmation
        /// </summary>
        /// <param name="atypicalConfirmationId">The atypical confirmation id</param>
        /// <returns>The atypical confirmation</returns>
        public async Task<AtypicalConfirmation> GetAtypicalConfirmation(Guid atypicalConfirmationId, CancellationToken? cancellationToken = null)
        {
            // The Guid is sent as a route argument here, unlike the POST calls above.
            return JsonSerializerExtended.Deserialize<AtypicalConfirmation>
                 (await WebApiClient.Get(
                    "GetAtypicalConfirmation",
                    cancellationToken,
                    atypicalConfirmationId.ToString()
                ));
        }

        /// <summary>
        /// Disable atypical confirmation
        /// </summary>
        /// <param name="atypicalConfirmationId">The atypical confirmation</param>
        public async Task Desactive(Guid atypicalConfirmationId, CancellationToken? cancellationToken = null)
        {
            // The reply is ignored, so no result is returned to the caller.
            await WebApiClient.Post(
                    "Desactive",
                    atypicalConfirmationId, cancellationToken);
        }
    }
}
