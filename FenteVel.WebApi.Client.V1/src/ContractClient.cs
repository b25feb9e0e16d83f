/*
 * Wraps the contract endpoints of the web API: each method sends one GET, POST or DELETE through
 * the inherited WebApiClient and, when it returns a value, deserializes the response text into
 * contracts, cards, transactions, flags or lists. Unlike most clients here, three of the four
 * constructors take the route from the caller, and one of them takes no credentials; only the
 * token constructor fixes the route to "V1/Contract". Keys such as Guid, int and bool travel as
 * extra string arguments built with ToString, while whole objects go as POST bodies.
 */
using FenteVel.BusinessObject;
using FenteVel.Entities;
using Hermes.BusinessObject;
using Transaction = Hermes.BusinessObject.Transaction;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <inheritdoc cref="IContractClient"/>
    public class ContractClient : BaseClient, IContractClient
    {
        /// <inheritdoc cref="BaseClient"/>
        public ContractClient(string baseUri, string baseRoute, string forwardedFor = null) : base(baseUri, baseRoute, forwardedFor) { }

        /// <inheritdoc cref="BaseClient"/>
        public ContractClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null) : base(baseUri, baseRoute, login, password, forwardedFor) { }

        /// <inheritdoc cref="BaseClient"/>
        public ContractClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/Contract", token, tokenExpiration, forwardedFor) { }

        /// <inheritdoc cref="BaseClient"/>
        public ContractClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, baseRoute, login, password, token, tokenExpiration, forwardedFor) { }

        /// <inheritdoc cref="ContractClient"/>
        public async Task<Contract> CreateOrUpdate(Contract contract, bool verifyManager, CancellationToken? cancellationToken = null)
        {
            // verifyManager is sent after the body as "True" or "False", since bool.ToString
            // capitalises; the reply is read back as a Contract.
            string content = await WebApiClient.Post(nameof(CreateOrUpdate), contract, cancellationToken, verifyManager.ToString());
            return content.Deserialize<Contract>();
        }

        /// <inheritdoc cref="ContractClient"/>
        public async Task DeleteCardFromContract(Guid contractId, CancellationToken? cancellationToken = null)
        {
            // Only the contract id is sent, as Guid.ToString's hyphenated 36-character text, and
            // nothing is returned.
            await WebApiClient.Delete(nameof(DeleteCardFromContract), cancellationToken, contractId.ToString());
        }

        /// <inheritdoc cref="ContractClient"/>
        public async Task<Contract> GetContract(Guid contractId, CancellationToken? cancellationToken = null)
        {
            // The reply is read as a full Contract, whereas the list methods below return
            // ContractBase entries.
            string content = await WebApiClient.Get(nameof(GetContract), cancellationToken, contractId.ToString());
            return content.Deserialize<Contract>();
        }

        /// <inheritdoc cref="ContractClient"/>
        public async Task<Card> GetCardForContract(Guid contractId, CancellationToken? cancellationToken = null)
        {
            // The reply is read as a Card, keyed only by the contract id.
            string content = await WebApiClient.Get(nameof(GetCardForContract), cancellationToken, contractId.ToString());
            return content.Deserialize<Card>();
        }

        /// <inheritdoc cref="ContractClient"/>
        public async Task<bool> IsCreditCardPaymentEnabledButNoCardPresent(Guid contractId, CancellationToken? cancellationToken = null)
        {
            // The answer arrives as one bool from the server instead of being worked out on the
            // client from GetContract and GetCardForContract.
            string content = await WebApiClient.Get(nameof(IsCreditCardPaymentEnabledButNoCardPresent), cancellationToken, contractId.ToString());
            return content.Deserialize<bool>();
        }

        /// <inheritdoc cref="ContractClient"/>
        public async Task<(TransactionStatus, string, string)> SetCardForContract(Guid contractId, CancellationToken? cancellationToken = null)
        {
            // Sent as a GET, so the request carries no body, only the contract id.
            string content = await WebApiClient.Get(nameof(SetCardForContract), cancellationToken, contractId.ToString());
            // The reply is first read as a reference Tuple with the same three item types.
            Tuple<TransactionStatus, string, string> result = content.Deserialize<Tuple<TransactionStatus, string, string>>();
            // The items are copied in order into the value tuple the method declares; Item1 is the
            // TransactionStatus.
            return (result.Item1, result.Item2, result.Item3);
        }

        /// <inheritdoc cref="ContractClient"/>
        public async Task<string> GetHistory(Guid id, CancellationToken? cancellationToken = null)
        {
            // The reply text goes through Deserialize<string> rather than being returned raw,
            // unlike SearchAsString.
            string content = await WebApiClient.Get(nameof(GetHistory), cancellationToken, id.ToString());
            return content.Deserialize<string>();
        }

        /// <inheritdoc cref="ContractClient"/>
        public async Task Delete(Guid contractId, CancellationToken? cancellationToken = null)
        {
            // Uses the action "Delete" with only the contract id; the reply is discarded.
            await WebApiClient.Delete(nameof(Delete), cancellationToken, contractId.ToString());
        }

        /// <inheritdoc cref="ContractClient"/>
        public async Task<List<KeyValuePair<bool, ContractBase>>> ListCurrentContract(CancellationToken? cancellationToken = null)
        {
            // Each entry pairs a bool with a ContractBase; KeyValuePair serves only as a pair
            // here, so the same bool can appear on many entries.
            string content = await WebApiClient.Get(nameof(ListCurrentContract), cancellationToken);
            return content.Deserialize<List<KeyValuePair<bool, ContractBase>>>();
        }

        /// <inheritdoc cref="ContractClient"/>
        public async Task<List<KeyValuePair<bool, ContractBase>>> ListCurrentActiveContract(CancellationToken? cancellationToken = null)
        {
            // Same reply shape as ListCurrentContract; only the action string differs, and no
            // argument is sent.
            string content = await WebApiClient.Get(nameof(ListCurrentActiveContract), cancellationToken);
            return content.Deserialize<List<KeyValuePair<bool, ContractBase>>>();
        }


        /// <inheritdoc cref="ContractClient"/>
        public async Task<List<KeyValuePair<bool, ContractBase>>> ListActiveContractFromPersonId(Guid personId, CancellationToken? cancellationToken = null)
        {
            // The only list call here that takes a key: the person id travels as a string
            // argument.
            string content = await WebApiClient.Get(nameof(ListActiveContractFromPersonId), cancellationToken,personId.ToString());
            return content.Deserialize<List<KeyValuePair<bool, ContractBase>>>();
        }

        /// <inheritdoc cref="ContractClient"/>
        public async Task<List<KeyValuePair<bool, ContractBase>>> ListCurrentActiveContractWithManager(CancellationToken? cancellationToken = null)
        {
            // Same reply shape again, from a separate action with no argument.
            string content = await WebApiClient.Get(nameof(ListCurrentActiveContractWithManager), cancellationToken);
            return content.Deserialize<List<KeyValuePair<bool, ContractBase>>>();
        }

        /// <inheritdoc cref="ContractClient"/>
        public async Task<string> SearchAsString(ContractSearchParameter contractSearchParameter, CancellationToken? cancellationToken = null)
        {
            // The action string is the literal "Search", not the method name, and the reply text
            // is returned without deserialization, leaving parsing to the caller.
            return await WebApiClient.Post("Search", contractSearchParameter, cancellationToken);
        }

        /// <inheritdoc cref="ContractClient"/>
        public async Task<Transaction> ProcessHermesTransaction(int transactionId, CancellationToken? cancellationToken = null)
        {
            // Transaction resolves to Hermes.BusinessObject.Transaction through the using alias;
            // the int id is sent as decimal text, e.g. 42 becomes "42".
            string content = await WebApiClient.Get(nameof(ProcessHermesTransaction), cancellationToken, transactionId.ToString());
            return content.Deserialize<Transaction>();
        }

        /// <inheritdoc cref="ContractClient"/>
        public async Task<Transaction> ProcessHermesTransactionWithoutAuthentication(string transactionId, CancellationToken? cancellationToken = null)
        {
            // The id is already a string and is passed unchanged, so no number formatting applies,
            // unlike ProcessHermesTransaction.
            string content = await WebApiClient.Get(nameof(ProcessHermesTransactionWithoutAuthentication), cancellationToken, transactionId);
            return content.Deserialize<Transaction>();
        }

        /// <inheritdoc cref="ContractClient"/>
        public async Task<Contract> CreatePersonalContract(Contract contract, CancellationToken? cancellationToken = null)
        {
            // Posts the contract to its own action and reads back a Contract; unlike
            // CreateOrUpdate, no verifyManager flag is sent.
            string vehicle = await WebApiClient.Post(nameof(CreatePersonalContract), contract, cancellationToken);
            return vehicle.Deserialize<Contract>();
        }

        /// <inheritdoc cref="ContractClient"/>
        public async Task<bool> CanCreatePersonalContract(CancellationToken? cancellationToken = null)
        {
            // Takes no argument; the reply is read as one bool.
            string content = await WebApiClient.Get(nameof(CanCreatePersonalContract), cancellationToken);
            return content.Deserialize<bool>();
        }

        /// <inheritdoc cref="ContractClient"/>
        public async Task<Contract> UpdateContractManager(Guid previousContractId, string mail, CancellationToken? cancellationToken = null)
        {
            // Sends the previous contract id first and the mail second, as two extra strings in
            // that order; the mail text is passed as given.
            string vehicle = await WebApiClient.Get(nameof(UpdateContractManager), cancellationToken, previousContractId.ToString(), mail);
            return vehicle.Deserialize<Contract>();
        }

        /// <inheritdoc cref="ContractClient"/>
        public async Task DisableEmptyContract(Guid contractId, CancellationToken? cancellationToken = null)
        {
            // A GET whose reply is awaited and then discarded.
            await WebApiClient.Get(nameof(DisableEmptyContract), cancellationToken, contractId.ToString());
        }

        /// <inheritdoc cref="ContractClient"/>
        public async Task UpdateDeleteCardAfterPersoBooking(Guid contractId, bool isCardToDelete = true, CancellationToken? cancellationToken = null)
        {
            // With the default, the flag is sent as "True" after the contract id; passing false
            // sends "False".
            await WebApiClient.Get(nameof(UpdateDeleteCardAfterPersoBooking), cancellationToken, contractId.ToString(), isCardToDelete.ToString());
        }

        /// <inheritdoc cref="ContractClient"/>
        public async Task RemoveDeleteCardAfterPersoBookingFromSite(CancellationToken? cancellationToken = null)
        {
            // Posts with a null body and no key, discarding the reply.
            await WebApiClient.Post(nameof(RemoveDeleteCardAfterPersoBookingFromSite) , null, cancellationToken);
        }
    }
}
