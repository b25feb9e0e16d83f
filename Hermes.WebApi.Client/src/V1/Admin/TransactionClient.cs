/*
 * Provides admin reads and deletes for transactions under "V1/Hermes/Transaction". Lookups by a
 * single value use Get, with each value turned into text and passed as an extra argument. Every
 * method that takes a list of ids instead posts the list as the request body. Replies are parsed
 * as JSON arrays of Transaction, except the provider status, which is returned as raw text.
 */
using Hermes.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;

namespace Hermes.WebApi.Client.V1.Admin
{
    public interface ITransactionClient
    {
        Task<List<Transaction>> ListBetweenDateAndProviderId(DateTime from, DateTime to, short providerId);
        Task<List<Transaction>> ListFromCardId(int cardId);
        Task<List<Transaction>> ListFromIds(List<int> transactionIds);
        Task<string> GetTransactionProviderStatus(int transactionId);
        Task Delete(List<int> transactionIds);
        Task<List<Transaction>> ListWithRefundId(List<int> transactionIds);
        Task<List<Transaction>> ListWithPayAuthorizationTransactionId(List<int> transactionIds);
    }

    public class TransactionClient : BaseClient, ITransactionClient
    {
        public TransactionClient(string baseUri, string login, string password)
            : base(baseUri, "V1/Hermes/Transaction", login, password)
        {
        }

        public TransactionClient(string baseUri, string login, string password, string token, DateTime tokenExpiration)
             : base(baseUri, "V1/Hermes/Transaction", login, password, token, tokenExpiration)
        {
        }

        public async Task<List<Transaction>> ListBetweenDateAndProviderId(DateTime from, DateTime to, short providerId)
        {
            // Both bounds are formatted with the inherited DateFormat, so the server always
            // receives them in the same text form; the argument order from, to, providerId must
            // match the action.
            return JsonSerializer.Deserialize<List<Transaction>>(await WebApiClient.Get("ListBetweenDateAndProviderId", from.ToString(DateFormat), to.ToString(DateFormat), providerId.ToString()));
        }

        public async Task<List<Transaction>> ListFromCardId(int cardId)
        {
            return JsonSerializer.Deserialize<List<Transaction>>(await WebApiClient.Get("ListFromCardId", cardId.ToString()));
        }

        public async Task<List<Transaction>> ListFromIds(List<int> transactionIds)
        {
            return JsonSerializer.Deserialize<List<Transaction>>(await WebApiClient.Post("ListFromIds", transactionIds));
        }

        public async Task<string> GetTransactionProviderStatus(int transactionId)
        {
            // Returns the response body untouched, with no JSON parsing, unlike every other read
            // in this class.
            return await WebApiClient.Get("GetTransactionProviderStatus", transactionId.ToString());
        }

        public async Task Delete(List<int> transactionIds)
        {
            // The id list goes in the POST body; any reply is discarded.
            await WebApiClient.Post("Delete", transactionIds);
        }

        public async Task<List<Transaction>> ListWithRefundId(List<int> transactionIds)
        {
            // Uses the same layout as ListFromIds, with ids in the POST body and a JSON array of
            // Transaction back; only the action name differs, here and in the method below.
            return JsonSerializer.Deserialize<List<Transaction>>(await WebApiClient.Post("ListWithRefundId", transactionIds));
        }

        public async Task<List<Transaction>> ListWithPayAuthorizationTransactionId(List<int> transactionIds)
        {
            return JsonSerializer.Deserialize<List<Transaction>>(await WebApiClient.Post("ListWithPayAuthorizationTransactionId", transactionIds));
        }
    }
}
