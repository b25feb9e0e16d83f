/*
 * Exposes the recurrence model endpoints of the web API as async calls: create or update, fetch
 * one, list all and delete. Each call sends a single request through the inherited WebApiClient,
 * naming a server action. A body object or identifier strings go along with the request, and the
 * caller's optional cancellation token is passed as given. Replies are converted with Deserialize,
 * except for deletion, whose reply text is dropped. No state is kept between calls beyond what
 * BaseClient holds from construction.
 */
namespace FenteVel.WebApi.Client.V1
{
    using System;
    using System.Net.Http;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    using DaldeZo.Library.WebApi.Client;
    using FenteVel.BusinessObject;

    /// <summary>
    /// Offers the same four constructor shapes as the other clients, all forwarding to BaseClient.
    /// Only the token and expiration constructor fixes the route to V1/RecurrenceModel. The other
    /// three use the base route the caller passes in.
    /// </summary>
    public class RecurrenceModelClient : BaseClient, IRecurrenceModelClient
    {
        #region Constructors

        #region public RecurrenceModelClient(string baseUri, string baseRoute, string forwardedFor = null)

        /// <summary>
        ///    Constructor
        /// </summary>
        /// <param name="baseUri">Base URI</param>
        /// <param name="baseRoute">Base route</param>
        /// <param name="forwardedFor">Original API Client user identity</param>
        public RecurrenceModelClient(string baseUri, string baseRoute, string forwardedFor = null)
            : base(baseUri, baseRoute, forwardedFor: forwardedFor)
        { }

        #endregion public RecurrenceModelClient(string baseUri, string baseRoute, string forwardedFor = null)
        #region public RecurrenceModelClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null)

        /// <summary>
        ///    Constructor
        /// </summary>
        /// <param name="baseUri">Base URI</param>
        /// <param name="baseRoute">Base route</param>
        /// <param name="login">Login user name</param>
        /// <param name="password">Login user password</param>
        /// <param name="forwardedFor">Original API Client user identity</param>
        public RecurrenceModelClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null)
            : base(baseUri, baseRoute, login, password, forwardedFor)
        { }

        #endregion public RecurrenceModelClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null)

        #region public RecurrenceModelClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)

        /// <summary>
        ///    Constructor
        /// </summary>
        /// <param name="baseUri">Base URI</param>
        /// <param name="token">token</param>
        /// <param name="tokenExpiration">Token expirtation date</param>
        /// <param name="forwardedFor">Original API Client user identity</param>
        public RecurrenceModelClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, "V1/RecurrenceModel", token, tokenExpiration, forwardedFor)
        { }

        #endregion public RecurrenceModelClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
        #region public RecurrenceModelClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null)

        /// <summary>
        ///    Constructor
        /// </summary>
        /// <param name="baseUri">Base URI</param>
        /// <param name="baseRoute">Base route</param>
        /// <param name="login">Login user name</param>
        /// <param name="password">Login user password</param>
        /// <param name="token">token</param>
        /// <param name="tokenExpiration">Token expirtation date</param>
        /// <param name="forwardedFor">Original API Client user identity</param>
        public RecurrenceModelClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, baseRoute, login, password, token, tokenExpiration, forwardedFor)
        { }

        #endregion public RecurrenceModelClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null)

        #endregion Constructors

        #region Requests

        // Delegate requests

        #region public Task<RecurrenceModel> CreateOrUpdate(RecurrenceModel recurrenceModel, CancellationToken? cancellationToken = null)

        /// <summary>
        ///     CreateOrUpdate
        /// </summary>
        /// <param name="recurrenceModel">Recurrence Model</param>
        /// <returns></returns>
        public async Task<RecurrenceModel> CreateOrUpdate(RecurrenceModel recurrenceModel, CancellationToken? cancellationToken = null)
        {
            // Posts the model as the request body to the CreateOrUpdate action. The reply is
            // deserialized into a fresh RecurrenceModel, which is returned; the argument is not
            // updated from it, so callers should continue with the returned object.
            return (
                await WebApiClient.Post(
                    "CreateOrUpdate",
                    recurrenceModel,
                    cancellationToken
                )
            ).Deserialize<FenteVel.BusinessObject.RecurrenceModel>();
        }

        #endregion public Task<RecurrenceModel> CreateOrUpdate(RecurrenceModel recurrenceModel, CancellationToken? cancellationToken = null)
        #region public Task<RecurrenceModel> GetRecurrenceModel(Guid recurrenceModelId, CancellationToken? cancellationToken = null)

        /// <summary>
        ///     Get RecurrenceModel
        /// </summary>
        /// <param name="recurrenceModelId">Recurrence Model Identifier</param>
        /// <returns></returns>
        public async Task<RecurrenceModel> GetRecurrenceModel(Guid recurrenceModelId, CancellationToken? cancellationToken = null)
        {
            // Sends a GET to the Get action with the identifier formatted by Guid.ToString() in
            // its hyphenated default form. The reply is deserialized into one RecurrenceModel.
            return (
                await WebApiClient.Get(
                    "Get",
                    cancellationToken,
                    recurrenceModelId.ToString()
                )
            ).Deserialize<FenteVel.BusinessObject.RecurrenceModel>();
        }

        #endregion

        #region public Task<List<RecurrenceModel>> List(CancellationToken? cancellationToken = null)

        /// <summary>
        /// Lists all recurrenceModels
        /// </summary>
        /// <returns></returns>
        public async Task<List<RecurrenceModel>> List(CancellationToken? cancellationToken = null)
        {
            // Sends a GET to the List action without arguments and deserializes the reply into a
            // List of RecurrenceModel. No filter overload exists here.
            return (
                await WebApiClient.Get(
                    "List",
                    cancellationToken
                )
            ).Deserialize<List<RecurrenceModel>>();
        }

        #endregion
        #region public Task Delete(Guid recurrenceModelId, CancellationToken? cancellationToken = null)

        /// <summary>
        /// delete recurrenceModel
        /// </summary>
        /// <returns></returns>
        public async Task Delete(Guid recurrenceModelId, CancellationToken? cancellationToken = null)
        {
            // Sends a DELETE to the Delete action with the identifier and awaits it so the task
            // ends only when the request does. The reply string is ignored, so unlike the rate
            // type client the caller gets no Boolean result, only completion or whatever the call
            // throws.
            await WebApiClient.Delete(
                    "Delete",
                    cancellationToken,
                    recurrenceModelId.ToString()
                );
        }
        #endregion

        #endregion Requests
    }
}
