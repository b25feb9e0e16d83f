using System.Threading.Tasks;
using System.Web;
using System;
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System.Threading;

namespace FenteVel.WebApi.Client.V1.Services
{
    /// <summary>
    /// This client creates and reads driver pre-registrations, keyed by mail, and starts automatic
    /// imports. The customer id is part of the route for the posts and the first path segment for
    /// Get. The mail is URL-encoded before it is placed in the path.
    /// </summary>
    public class PreRegistrationClient : BaseClient, IPreRegistrationClient
    {
        /// <summary>
        /// Every call is routed under "V1/Services/PreRegistration" and authenticates with a login
        /// and password.
        /// </summary>
        public PreRegistrationClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V1/Services/PreRegistration", login, password, forwardedFor) { }

        /// <summary>
        /// This variant authenticates with a token and its expiration time. The route is the same.
        /// </summary>
        public PreRegistrationClient(string baseUri, string token, System.DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/Services/PreRegistration", token, tokenExpiration, forwardedFor) { }

        /// <summary>
        /// Create or update the specified pre-registration
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <param name="itemToCreateOrUpdate">The pre-registration data to create or update</param>
        /// <returns>The created or updated pre-registration</returns>
        public async Task<PreRegistration> CreateOrUpdate(short pantheonCustomerId, PreRegistration itemToCreateOrUpdate, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<PreRegistration>(await WebApiClient.Post($"CreateOrUpdate/{pantheonCustomerId}", itemToCreateOrUpdate, cancellationToken));

        /// <summary>
        /// Return the pre-registration associated to the specified mail
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <param name="mail">The mail associated to the pre-registration</param>
        /// <returns>The specified pre-registration</returns>
        public async Task<PreRegistration> Get(short pantheonCustomerId, string mail, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<PreRegistration>(await WebApiClient.Get("Get", cancellationToken, pantheonCustomerId.ToString(), HttpUtility.UrlEncode(mail)));

        /// <summary>
        /// Execute an import of drivers repository from a csv doc received in a mail
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <param name="preRegistrationImport">Object that contains every information needed to make the import</param>
        public async Task ImportAuto(short pantheonCustomerId, PreRegistrationImport preRegistrationImport, CancellationToken? cancellationToken = default)
            => await WebApiClient.Post($"AutoImport/{pantheonCustomerId}", preRegistrationImport, cancellationToken);
    }
}
