/*
 * Exposes the signin endpoints of the web API: validation, email validation, pre-registration
 * check, creation, fetching a signin by email and organization, status lookup, contract name, and
 * two document downloads. Each method sends one request through the inherited WebApiClient, naming
 * a server action and either posting a body or adding string arguments. The string reply is
 * deserialized into a Signin, a Signin.SigninStatusType value, a string or a byte array. The two
 * downloads first check for a blank reply and return null instead of deserializing it. Calls share
 * no state beyond what BaseClient keeps from construction.
 */
namespace FenteVel.WebApi.Client.V1
{
    using System;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;

    using DaldeZo.Library.WebApi.Client;

    using FenteVel.BusinessObject;
    using FenteVel.BusinessObject.Account;
    using System.Web;

    /// <summary>
    /// All three constructors fix the route to V1/Signin, so unlike the other clients no
    /// constructor accepts a base route. They differ only in credentials: none, login and password,
    /// or a token with its expiration.
    /// </summary>
    public class SigninClient : BaseClient, ISigninClient
    {
        #region Constructors

        #region public SigninClient(string baseUri, string forwardedFor = null)

        /// <summary>
        ///    Constructor
        /// </summary>
        /// <param name="baseUri">Base URI</param>
        /// <param name="forwardedFor">Original API Client user identity</param>
        public SigninClient(string baseUri, string forwardedFor = null)
            : base(baseUri, "V1/Signin", forwardedFor: forwardedFor)
        { }

        #endregion public SigninClient(string baseUri, string forwardedFor = null)
        #region public SigninClient(string baseUri, string login, string password, string forwardedFor = null)

        /// <summary>
        ///    Constructor
        /// </summary>
        /// <param name="baseUri">Base URI</param>
        /// <param name="login">Login user name</param>
        /// <param name="password">Login user password</param>
        /// <param name="forwardedFor">Original API Client user identity</param>
        public SigninClient(string baseUri, string login, string password, string forwardedFor = null)
            : base(baseUri, "V1/Signin", login, password, forwardedFor)
        { }

        #endregion public SigninClient(string baseUri, string login, string password, string forwardedFor = null)

        #region public SigninClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)

        /// <summary>
        ///    Constructor
        /// </summary>
        /// <param name="baseUri">Base URI</param>
        /// <param name="token">token</param>
        /// <param name="tokenExpiration">Token expirtation date</param>
        /// <param name="forwardedFor">Original API Client user identity</param>
        public SigninClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, "V1/Signin", token, tokenExpiration, forwardedFor)
        { }

        #endregion public SigninClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)

        #endregion Constructors

        #region Requests

        #region public Task<Signin> Validate(Signin itemToValidate, CancellationToken? cancellationToken = null)

        /// <summary>
        ///     Validate
        /// </summary>
        /// <returns></returns>
        public async Task<Signin> Validate(Signin itemToValidate, CancellationToken? cancellationToken = null)
        {
            // Posts the signin to the Validate action and deserializes the reply into a new
            // Signin. That object is returned; the argument is not updated from the reply.
            return (
                await WebApiClient.Post(
                    "Validate",
                    itemToValidate,
                    cancellationToken
                )
            ).Deserialize<FenteVel.BusinessObject.Account.Signin>();
        }

        #endregion public Task<Signin> Validate(Signin itemToValidate, CancellationToken? cancellationToken = null)
        #region public async Task<Signin> ValidateEmail(Signin itemToValidate, CancellationToken? cancellationToken = null)

        /// <summary>
        ///     Validates the email
        /// </summary>
        /// <returns></returns>
        public async Task<Signin> ValidateEmail(Signin itemToValidate, CancellationToken? cancellationToken = null)
        {
            // Same body and result type as Validate, but sent to the ValidateEmail action. The
            // reply becomes a new Signin.
            return (
                await WebApiClient.Post(
                    "ValidateEmail",
                    itemToValidate,
                    cancellationToken
                )
            ).Deserialize<FenteVel.BusinessObject.Account.Signin>();
        }

        #endregion public async Task<Signin> ValidateEmail(Signin itemToValidate, CancellationToken? cancellationToken = null)
        #region public async Task<Signin.SigninStatusType> CheckPreRegistration(Signin itemToValidate, CancellationToken? cancellationToken = null)

        /// <summary>
        ///     Checks if the user is valid before pre-registration
        /// </summary>
        /// <returns></returns>
        public async Task<Signin.SigninStatusType> CheckPreRegistration(Signin itemToValidate, CancellationToken? cancellationToken = null)
        {
            // Posts the signin to CheckPreRegistration. The reply is deserialized directly into
            // the nested Signin.SigninStatusType enum, not into a Signin.
            return (
                await WebApiClient.Post(
                    "CheckPreRegistration",
                    itemToValidate,
                    cancellationToken
                )
            ).Deserialize<Signin.SigninStatusType>();
        }
        #endregion public async Task<Signin.SigninStatusType> CheckPreRegistration(Signin itemToValidate, CancellationToken? cancellationToken = null)

        #region public async Task<Signin> Create(Signin itemToValidate, CancellationToken? cancellationToken = null)

        /// <summary>
        ///     Create
        /// </summary>
        /// <returns></returns>
        public async Task<Signin> Create(Signin itemToValidate, CancellationToken? cancellationToken = null)
        {
            // Posts the signin to the Create action and returns the deserialized reply as a new
            // Signin.
            return (
                await WebApiClient.Post(
                    "Create",
                    itemToValidate,
                    cancellationToken
                )
            ).Deserialize<FenteVel.BusinessObject.Account.Signin>();
        }

        #endregion public async Task<Signin> Create(Signin itemToValidate, CancellationToken? cancellationToken = null)

        #region public async Task<Signin> Get(string mail, Guid organizationId, string url, CancellationToken? cancellationToken = null)

        /// <summary>
        /// Gets the temporary password for the user email and organization
        /// </summary>
        /// <param name="mail">Email of the Signin</param>
        /// <param name="organizationId">Organization Id</param>
        /// <returns></returns>
        public async Task<Signin> Get(string mail, Guid organizationId, string url, CancellationToken? cancellationToken = null)
        {
            // Posts to the Get action. The body is the url string itself, and mail and the
            // organization identifier are added as arguments. ToString is called on both url and
            // mail, so a null for either throws NullReferenceException before any request is made.
            // The mail value is passed as it is, with no URL encoding.
            return (
                await WebApiClient.Post(
                    "Get",
                    url.ToString(),
                    cancellationToken,
                    mail.ToString(),
                    organizationId.ToString()
                )
            ).Deserialize<FenteVel.BusinessObject.Account.Signin>();
        }

        #endregion

        #region public async Task<byte[]> GetToSFile(Guid siteId, Guid organizationId, CancellationToken? cancellationToken = null)

        /// <summary>
        /// Get ToS file of the signin
        /// </summary>
        /// <param name="siteId">Site Identifier</param>
        /// <returns>Task file</returns>
        public async Task<byte[]> GetToSFile(Guid siteId, Guid organizationId, CancellationToken? cancellationToken = null)
        {
            // Sends a GET to GetToSFile with the site and organization identifiers as arguments.
            // The reply is kept as a string so it can be checked before deserializing.
            string result = await WebApiClient.Get(
                "GetToSFile",
                cancellationToken,
                siteId.ToString(),
                organizationId.ToString()
            );
            // A null, empty or whitespace-only reply returns null without calling Deserialize. Any
            // other text is deserialized into the file's bytes.
            return !string.IsNullOrWhiteSpace(result) ? result.Deserialize<byte[]>() : null;
        }
        #endregion public async Task<byte[]> GetToSFile(Guid siteId, Guid organizationId, CancellationToken? cancellationToken = null)
        #region public async Task<byte[]> GetDpppFile(Guid siteId, Guid organizationId, CancellationToken? cancellationToken = null)

        /// <summary>
        /// Get Dpppfile of the signin
        /// </summary>
        /// <param name="siteId">Site Identifier</param>
        /// <returns>Task file</returns>
        public async Task<byte[]> GetDpppFile(Guid siteId, Guid organizationId, CancellationToken? cancellationToken = null)
        {
            // Sends the same pair of identifier arguments as GetToSFile, but to the GetDpppFile
            // action.
            string result = await WebApiClient.Get(
                "GetDpppFile",
                cancellationToken,
                siteId.ToString(),
                organizationId.ToString()
            );
            // Applies the same blank check: a null or whitespace reply gives null, and anything
            // else is deserialized into a byte array.
            return !string.IsNullOrWhiteSpace(result) ? result.Deserialize<byte[]>() : null;
        }

        #endregion public async Task<byte[]> GetDpppFile(Guid siteId, Guid organizationId, CancellationToken? cancellationToken = null)

        #region public async Task<string> GetContractName(Signin signin, CancellationToken? cancellationToken = null)

        /// <summary>
        /// Get ToS contractname of the signin
        /// </summary>
        /// <param name="signin">Signin</param>
        /// <returns>Contract Name</returns>
        public async Task<string> GetContractName(Signin signin, CancellationToken? cancellationToken = null)
        {
            // Posts the whole signin to GetContractName. The reply is run through Deserialize as a
            // String, not returned raw, so the caller gets the decoded name.
            return (
                await WebApiClient.Post(
                    "GetContractName",
                    signin,
                    cancellationToken
                )
            ).Deserialize<String>();
        }

        #endregion

        #region public async Task<Signin.SigninStatusType> GetStatus(Guid siteId, string mail, CancellationToken? cancellationToken = null)

        /// <summary>
        /// Gets the signin status for the site and email
        /// </summary>
        /// <param name="siteId">Site identifier</param>
        /// <param name="mail">Email of the Signin</param>
        /// <returns>Signin status</returns>
        public async Task<Signin.SigninStatusType> GetStatus(Guid siteId, string mail, CancellationToken? cancellationToken = null)
        {
            return (
                await WebApiClient.Get(
                    "GetStatus",
                    cancellationToken,
                    siteId.ToString(),
                    HttpUtility.UrlEncode(mail)
                )
            ).Deserialize<Signin.SigninStatusType>();
        }

        #endregion

        #endregion Requests
    }
}
