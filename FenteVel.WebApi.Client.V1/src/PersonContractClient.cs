/*
 * Manages links between persons and contracts through the fixed route "V1/PersonContract", with
 * the base client authenticated by login and password or by token and expiry. Reads come back as
 * lists of PersonContract deserialized from the reply. The set and delete calls send the person id
 * and then the contract id as trailing strings and discard any reply. SearchAsString returns
 * unparsed text for the caller to handle.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <inheritdoc cref="IPersonContractClient" />
    public class PersonContractClient : BaseClient, IPersonContractClient
    {
        #region constructors

        /// <inheritdoc />
        public PersonContractClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V1/PersonContract", login, password, forwardedFor) { }

        /// <inheritdoc />
        public PersonContractClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/PersonContract", token, tokenExpiration, forwardedFor) { }

        #endregion

        #region public methods

        /// <inheritdoc />
        public async Task<List<PersonContract>> ListFromPersonId(Guid personId, CancellationToken? cancellationToken = null)
        {
            // Both list-by-id methods differ only in action name and in which id is sent; each
            // deserializes the reply into a list.
            var data = await WebApiClient.Get("ListFromPersonId", cancellationToken, personId.ToString());
            return JsonSerializerExtended.Deserialize<List<PersonContract>>(data);
        }

        /// <inheritdoc />
        public async Task<List<PersonContract>> ListFromContractId(Guid contractId, CancellationToken? cancellationToken = null)
        {
            var data = await WebApiClient.Get("ListFromContractId", cancellationToken, contractId.ToString());
            return JsonSerializerExtended.Deserialize<List<PersonContract>>(data);
        }

        /// <inheritdoc />
        public async Task SetContractForPerson(Guid personId, Guid contractId, CancellationToken? cancellationToken = null)
        {
            // Posts a null body, with personId then contractId. SetManagerForContract below has
            // the same layout and argument order and differs only in action name.
            await WebApiClient.Post("SetContractForPerson", null, cancellationToken, personId.ToString(), contractId.ToString());
        }

        /// <inheritdoc />
        public async Task SetManagerForContract(Guid personId, Guid contractId, CancellationToken? cancellationToken = null)
        {
            await WebApiClient.Post("SetManagerForContract", null, cancellationToken, personId.ToString(), contractId.ToString());
        }

        /// <inheritdoc />
        public async Task DeleteContractForPerson(Guid personId, Guid contractId, CancellationToken? cancellationToken = null)
        {
            // Unlike the two Set calls, removal uses Delete, with the ids in the same order.
            await WebApiClient.Delete("DeleteContractForPerson", cancellationToken, personId.ToString(), contractId.ToString());
        }

        /// <inheritdoc />
        public async Task<string> SearchAsString(PersonContractSearchParameter searchParameter, CancellationToken? cancellationToken = null)
        {
            return await WebApiClient.Post("Search", searchParameter, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<List<PersonContract>> ListFromCurrentUser(CancellationToken? cancellationToken = null)
        {
            // Takes no id, so nothing in this method picks whose contracts are listed.
            var data = await WebApiClient.Get("ListFromCurrentUser", cancellationToken);
            return JsonSerializerExtended.Deserialize<List<PersonContract>>(data);
        }

        #endregion
    }
}
