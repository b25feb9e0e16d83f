/*
 * Wraps the rate type endpoints of the web API as typed async calls, each sending one request
 * through the inherited WebApiClient and turning the string reply into an object with Deserialize.
 * Each request method names a server action and either posts an object as the body or adds string
 * arguments to a GET or DELETE. The caller's optional cancellation token is passed through
 * unchanged, including null. Credentials and route are fixed once by whichever constructor is
 * used, and the request methods share no other state, so they can be called in any order.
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
    /// Four constructors forward to BaseClient: without credentials, with login and password, with
    /// a token and its expiration, and with login, password and token together. Only the token
    /// constructor fixes the route to V1/RateType. The other three take the base route from the
    /// caller, so whoever uses them must supply the route themselves.
    /// </summary>
    public class RateTypeClient : BaseClient, IRateTypeClient
    {
        #region Constructors

        #region public RateTypeClient(string baseUri, string baseRoute, string forwardedFor = null)

        /// <summary>
        ///    Constructor
        /// </summary>
        /// <param name="baseUri">Base URI</param>
        /// <param name="baseRoute">Base route</param>
        /// <param name="forwardedFor">Original API Client user identity</param>
        public RateTypeClient(string baseUri, string baseRoute, string forwardedFor = null)
            : base(baseUri, baseRoute, forwardedFor: forwardedFor)
        { }

        #endregion public RateTypeClient(string baseUri, string baseRoute, string forwardedFor = null)
        #region public RateTypeClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null)

        /// <summary>
        ///    Constructor
        /// </summary>
        /// <param name="baseUri">Base URI</param>
        /// <param name="baseRoute">Base route</param>
        /// <param name="login">Login user name</param>
        /// <param name="password">Login user password</param>
        /// <param name="forwardedFor">Original API Client user identity</param>
        public RateTypeClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null)
            : base(baseUri, baseRoute, login, password, forwardedFor)
        { }

        #endregion public RateTypeClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null)

        #region public RateTypeClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)

        /// <summary>
        ///    Constructor
        /// </summary>
        /// <param name="baseUri">Base URI</param>
        /// <param name="token">token</param>
        /// <param name="tokenExpiration">Token expirtation date</param>
        /// <param name="forwardedFor">Original API Client user identity</param>
        public RateTypeClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, "V1/RateType", token, tokenExpiration, forwardedFor)
        { }

        #endregion public RateTypeClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
        #region public RateTypeClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null)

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
        public RateTypeClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, baseRoute, login, password, token, tokenExpiration, forwardedFor)
        { }

        #endregion public RateTypeClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null)

        #endregion Constructors

        #region Requests

        // Delegate requests

        #region public Task<RateType> CreateOrUpdate(RateType rateType, CancellationToken? cancellationToken = null)

        /// <summary>
        ///     CreateOrUpdate
        /// </summary>
        /// <param name="rateType">Rate Type</param>
        /// <returns></returns>
        public async Task<RateType> CreateOrUpdate(RateType rateType, CancellationToken? cancellationToken = null)
        {
            // Posts the given rate type as the request body to the CreateOrUpdate action and
            // deserializes the reply into a new RateType. That instance is what the method
            // returns. Nothing from the reply is copied back into the argument, so callers should
            // keep the returned object rather than the one they sent.
            return (
                await WebApiClient.Post(
                    "CreateOrUpdate",
                    rateType,
                    cancellationToken
                )
            ).Deserialize<FenteVel.BusinessObject.RateType>();
        }

        #endregion public Task<RateType> CreateOrUpdate(RateType rateType, CancellationToken? cancellationToken = null)
        #region public Task<RateType> GetRateType(Guid rateTypeId, CancellationToken? cancellationToken = null)

        /// <summary>
        ///     Get RateType
        /// </summary>
        /// <param name="rateTypeId">Rate Type Identifier</param>
        /// <returns></returns>
        public async Task<RateType> GetRateType(Guid rateTypeId, CancellationToken? cancellationToken = null)
        {
            // Sends a GET to the Get action with the identifier as its only argument. The
            // identifier is formatted by Guid.ToString() in the default hyphenated form, for
            // example 0f8fad5b-d9cb-469f-a165-70867728950e. The reply is deserialized into a
            // single RateType.
            return (
                await WebApiClient.Get(
                    "Get",
                    cancellationToken,
                    rateTypeId.ToString()
                )
            ).Deserialize<FenteVel.BusinessObject.RateType>();
        }

        #endregion public Task<RateType> GetRateType(Guid rateTypeId, CancellationToken? cancellationToken = null)
        #region public Task<string> GetHistory(Guid rateTypeId, CancellationToken? cancellationToken = null)

        /// <summary>
        ///     Get RateType history
        /// </summary>
        /// <param name="rateTypeId">Rate Type Identifier</param>
        /// <returns></returns>
        public async Task<string> GetHistory(Guid rateTypeId, CancellationToken? cancellationToken = null)
        {
            // Sends the same single identifier argument as GetRateType, but to the GetHistory
            // action. The reply goes through Deserialize as a String instead of being returned as
            // raw text, so the caller gets the decoded value, not the wire form that
            // SearchAsString hands back.
            return (
                await WebApiClient.Get(
                    "GetHistory",
                    cancellationToken,
                    rateTypeId.ToString()
                )
            ).Deserialize<String>();
        }

        #endregion public Task<string> GetHistory(Guid rateTypeId, CancellationToken? cancellationToken = null)

        #region public Task<List<RateType>> List(CancellationToken? cancellationToken = null)

        /// <summary>
        /// Lists all rateTypes
        /// </summary>
        /// <returns></returns>
        public async Task<List<RateType>> List(CancellationToken? cancellationToken = null)
        {
            // Sends a GET to the List action with no arguments and deserializes the reply into a
            // List of RateType. This overload sends no filter, unlike the one taking a flag.
            return (
                await WebApiClient.Get(
                    "List",
                    cancellationToken
                )
            ).Deserialize<List<RateType>>();
        }

        #endregion public Task<List<RateType>> List(CancellationToken? cancellationToken = null)
        #region public Task<List<RateType>> List(bool active, CancellationToken? cancellationToken = null)

        /// <summary>
        /// Lists all rateTypes
        /// </summary>
        /// <returns></returns>
        public async Task<List<RateType>> List(bool active, CancellationToken? cancellationToken = null)
        {
            // Calls the same List action with one extra argument, the flag formatted by
            // bool.ToString(). That yields "True" or "False" with a leading capital, and the value
            // travels in that form.
            return (
                await WebApiClient.Get(
                    "List",
                    cancellationToken,
                    active.ToString()
                )
            ).Deserialize<List<RateType>>();
        }

        #endregion public Task<List<RateType>> List(bool active, CancellationToken? cancellationToken = null)

        #region public async Task<bool> Delete(Guid rateTypeId, CancellationToken? cancellationToken = null)

        /// <summary>
        /// Deletes a rateType
        /// </summary>
        /// <returns></returns>
        public async Task<bool> Delete(Guid rateTypeId, CancellationToken? cancellationToken = null)
        {
            // Sends a DELETE to the Delete action with the identifier. The reply is deserialized
            // into a Boolean and returned to the caller as the outcome of the call, not discarded.
            return (
                await WebApiClient.Delete(
                    "Delete",
                    cancellationToken,
                    rateTypeId.ToString()
                )
            ).Deserialize<Boolean>();
        }

        #endregion public async Task<bool> Delete(Guid rateTypeId, CancellationToken? cancellationToken = null)

        #region public Task<string> SearchAsString(RateTypeSearchParameter rateTypeSearchParameter, CancellationToken? cancellationToken = null)

        /// <summary>
        ///     SearchAsString
        /// </summary>
        /// <param name="rateTypeSearchParameter">Search parameter</param>
        /// <returns></returns>
        public async Task<String> SearchAsString(RateTypeSearchParameter rateTypeSearchParameter, CancellationToken? cancellationToken = null)
        {
            // Posts the search parameter to the Search action and returns the reply string as it
            // arrives, without Deserialize, so the caller does the parsing. The Task<String>
            // return type reflects this raw result.
            return
                await WebApiClient.Post(
                    "Search",
                    rateTypeSearchParameter,
                    cancellationToken
                )
            ;
        }
        #endregion public Task<string> SearchAsString(RateTypeSearchParameter rateTypeSearchParameter, CancellationToken? cancellationToken = null)

        #endregion Requests
    }
}
