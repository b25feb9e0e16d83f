/*
 * Gives typed access to the person connection endpoints under the fixed route
 * "V1/PersonConnection", with the base client authenticated by login and password or by token and
 * expiry. List fetches a person's connections by id and UpdateCurrentConnection sends one back; it
 * is the only method in these clients that calls Put.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <inheritdoc cref="IPersonConnectionClient" />
    public class PersonConnectionClient : BaseClient, IPersonConnectionClient
    {
        /// <inheritdoc />
        public PersonConnectionClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V1/PersonConnection", login, password, forwardedFor) { }

        /// <inheritdoc />
        public PersonConnectionClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/PersonConnection", token, tokenExpiration, forwardedFor) { }

        /// <inheritdoc />
        public async Task<List<PersonConnection>> List(Guid personId, CancellationToken? cancellationToken = null)
        {
            // The reply is awaited and deserialized inline, with the person id sent as the
            // trailing string.
            return JsonSerializerExtended.Deserialize<List<PersonConnection>>(await WebApiClient.Get("List", cancellationToken, personId.ToString()));
        }

        /// <inheritdoc />
        public async Task UpdateCurrentConnection(PersonConnection personConnection, CancellationToken? cancellationToken = null)
        {
            await WebApiClient.Put("UpdateCurrentConnection", personConnection, cancellationToken);
        }
    }
}
