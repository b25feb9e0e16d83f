/*
 * Wraps the pre-registration endpoints under the fixed route "V1/PreRegistration", using either a
 * login and password or a token and expiry for the base client. CreateOrUpdate and Get return a
 * PreRegistration built from the reply, Search returns raw text, and Delete sends only the id.
 * Import posts a PreRegistrationImport, and GetImportResult later reads a bool paired with a
 * PreRegistrationImport. The two share no argument in this code, so nothing here ties a result to
 * a particular import.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <inheritdoc cref="IPreRegistrationClient" />
    public class PreRegistrationClient : BaseClient, IPreRegistrationClient
    {
        #region constructors

        /// <inheritdoc />
        public PreRegistrationClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V1/PreRegistration", login, password, forwardedFor) { }

        /// <inheritdoc />
        public PreRegistrationClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/PreRegistration", token, tokenExpiration, forwardedFor) { }

        #endregion

        #region public methods

        /// <inheritdoc />
        public async Task<PreRegistration> CreateOrUpdate(PreRegistration itemToCreateOrUpdate, CancellationToken? cancellationToken = null)
        {
            var data = await WebApiClient.Post("CreateOrUpdate", itemToCreateOrUpdate, cancellationToken);
            return JsonSerializerExtended.Deserialize<PreRegistration>(data);
        }

        /// <inheritdoc />
        public async Task<PreRegistration> Get(Guid preRegistrationId, CancellationToken? cancellationToken = null)
        {
            var data = await WebApiClient.Get("Get", cancellationToken, preRegistrationId.ToString());
            return JsonSerializerExtended.Deserialize<PreRegistration>(data);
        }

        /// <inheritdoc />
        public async Task<string> SearchAsString(PreRegistrationSearchParameter preRegistrationSearchParameter, CancellationToken? cancellationToken = null)
        {
            // Returns the reply text unparsed; the caller is responsible for reading the search
            // results.
            return await WebApiClient.Post("Search", preRegistrationSearchParameter, cancellationToken);
        }

        /// <inheritdoc />
        public async Task Delete(Guid preRegistrationId, CancellationToken? cancellationToken = null)
        {
            // The id is a trailing string and the reply is discarded.
            await WebApiClient.Delete("Delete", cancellationToken, preRegistrationId.ToString());
        }

        /// <inheritdoc />
        public async Task Import(PreRegistrationImport preRegistrationImport, CancellationToken? cancellationToken = null)
        {
            // The import is posted as the body and nothing is returned; its outcome is read
            // separately through GetImportResult.
            await WebApiClient.Post("Import", preRegistrationImport, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<KeyValuePair<bool, PreRegistrationImport>> GetImportResult(CancellationToken? cancellationToken = null)
        {
            // The pair is deserialized as a whole from the reply, and its bool is returned as
            // received without being checked here.
            var data = await WebApiClient.Get("GetImportResult", cancellationToken);
            return JsonSerializerExtended.Deserialize<KeyValuePair<bool, PreRegistrationImport>>(data);
        }
        #endregion
    }
}
