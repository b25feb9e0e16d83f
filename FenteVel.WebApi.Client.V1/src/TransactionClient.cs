using FenteVel.BusinessObject;
using FenteVel.Entities;
using Hermes.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
     /// Classe cliente Transaction
     /// </summary>
    public class TransactionClient : BaseClient, ITransactionClient
    {
        /// <summary>
        /// ctor with authorization port from appsettings
        /// </summary>
        /// <param name="baseUri"></param>
        /// <param name="baseRoute"></param>
        /// <param name="forwardedFor"></param>
        public TransactionClient(string baseUri, string baseRoute, string forwardedFor = null)
            : base(baseUri, baseRoute, forwardedFor)
        {
        }

        /// <summary>
        /// ctor with authorization specific port
        /// </summary>
        /// <param name="baseUri"></param>
        /// <param name="baseRoute"></param>
        /// <param name="login"></param>
        /// <param name="password"></param>
        /// <param name="forwardedFor"></param>
        public TransactionClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null)
            : base(baseUri, baseRoute, login, password, forwardedFor)
        {
        }

        /// <summary>
        /// ctor with token authorization
        /// </summary>
        /// <param name="baseUri"></param>
        /// <param name="token"></param>
        /// <param name="tokenExpiration"></param>
        /// <param name="forwardedFor"></param>
        public TransactionClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/Transaction", token, tokenExpiration, forwardedFor)
        {

        }

        /// <summary>
        /// ctor with specific port and real token
        /// </summary>
        /// <param name="baseUri"></param>
        /// <param name="baseRoute"></param>
        /// <param name="login"></param>
        /// <param name="password"></param>
        /// <param name="token"></param>
        /// <param name="tokenExpiration"></param>
        /// <param name="forwardedFor"></param>
        public TransactionClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, baseRoute, login, password, token, tokenExpiration, forwardedFor)
        {

        }

        /// <summary>
        /// List : Transaction
        /// </summary>
        /// <remarks>
        /// Path : 'Search'<br />
        /// Swagger : //POST/Search<br/>
        /// </remarks>
        /// <param name="transactionSearchParameter">Entité Transaction à récupérer</param>
        /// <param name="cancellationToken"></param>
        /// <returns>List object</returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<string> SearchAsString(TransactionSearchParameter transactionSearchParameter, CancellationToken? cancellationToken = default)
        {
            // As with the ticket search, the JSON text is returned as is and the caller
            // deserializes it.
            return await WebApiClient.Post("Search", transactionSearchParameter, cancellationToken);
        }


        /// <summary>
        /// HasBookingPaymentAuthorizationFailed : Vérifie si la réservation a une autorisation de paiement en erreur
        /// </summary>
        /// <remarks>
        /// Path : 'HasBookingPaymentAuthorizationFailed'<br />
        /// </remarks>
        /// <param name="bookingId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>bool  object</returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<bool> HasBookingPaymentAuthorizationFailed(Guid bookingId, CancellationToken? cancellationToken = default)
        {
            // A JSON boolean is expected; a body that is not exactly true or false fails during
            // deserialization instead of defaulting to false.
            return (await WebApiClient.Get("HasBookingPaymentAuthorizationFailed", cancellationToken, bookingId.ToString())).Deserialize<bool>();
        }

        /// <summary>
        /// GetHermesTransactionStatusAndType : Get status and type of hermes transaction
        /// </summary>
        /// <remarks>
        /// Path : 'GetHermesTransactionStatusAndType'<br />
        /// </remarks>
        /// <param name="hermesTransactionId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>TransactionEntityStatusEnum then TransactionEntityTypeEnum </returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<KeyValuePair<TransactionEntityStatusEnum, TransactionEntityTypeEnum>> GetHermesTransactionStatusAndType(int hermesTransactionId, CancellationToken? cancellationToken = default)
        {
            // The status is the Key and the type is the Value, so swapping the two generic
            // arguments would change how the service's pair is read.
            return (await WebApiClient.Get("GetHermesTransactionStatusAndType", cancellationToken, hermesTransactionId.ToString())).Deserialize<KeyValuePair<TransactionEntityStatusEnum, TransactionEntityTypeEnum>>();
        }

        /// <summary>
        /// HasBookingHasTransaction : Return if a booking had a transaction
        /// </summary>
        /// <remarks>
        /// Path : 'HasBookingHasTransaction'<br />
        /// </remarks>
        /// <param name="bookingId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>bool  object</returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<bool> HasBookingHasTransaction(Guid bookingId, CancellationToken? cancellationToken = default)
        {
            // Same contract as the payment authorization check: one booking identifier in the
            // route and a JSON boolean in return.
            return (await WebApiClient.Get("HasBookingHasTransaction", cancellationToken, bookingId.ToString())).Deserialize<bool>();
        }



        /// <summary>
        /// Export : Export de transaction vers excel
        /// </summary>
        /// <remarks>
        /// Path : 'Export'<br />
        /// </remarks>
        /// <param name="transactionSearchParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>Contenu, type de contenu et nom du fichier</returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<(byte[] content, string contentType, string filename)> Export(TransactionSearchParameter transactionSearchParameter, CancellationToken? cancellationToken = default)
        {
            // The search parameters are posted exactly as for SearchAsString, but the answer is
            // read as file content.
            return await WebApiClient.PostFileContent("Export", transactionSearchParameter, cancellationToken);
        }
        /// <summary>
        /// Refund: Remboursement
        /// </summary>
        /// <remarks>
        /// Path : 'Refund'<br />
        /// </remarks>
        /// <param name="hermesTransactionId"></param>
        /// <param name="amount"></param>
        /// <param name="contratId"></param>
        /// <param name="bookingId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>A tuple<boolean, integer, string> </returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<(bool success, int refundTransactionId, string refundErrorMessage)> Refund
            (int hermesTransactionId, decimal amount, Guid contratId, Guid? bookingId, CancellationToken? cancellationToken = default)
        {
            // The amount uses the invariant culture so that 12.5 is always sent as "12.5" and
            // never as "12,5". Calling ToString() on a null bookingId gives an empty string, so an
            // empty segment is still sent in fourth place.
            var result = (await WebApiClient.Get("Refund", cancellationToken, hermesTransactionId.ToString(),
                amount.ToString(CultureInfo.InvariantCulture), contratId.ToString(), bookingId.ToString())).Deserialize<Tuple<bool, int, string>>();

            // The service returns a reference Tuple, which is copied into a named value tuple for
            // callers: success, then the refund transaction id, then the error message.
            return (result.Item1, result.Item2, result.Item3);
        }

        /// <summary>
        /// ListFromHermesTransactionIds
        /// </summary>
        /// <remarks>
        /// Path : 'ListFromHermesTransactionIds'<br />
        /// </remarks>
        /// <param name="transactionIds"></param>
        /// <param name="withRefundId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<List<Transaction>> ListFromHermesTransactionIds(List<int> transactionIds, bool withRefundId, CancellationToken? cancellationToken = default)
        {
            // The list of identifiers goes in the body, while withRefundId is sent as a route
            // segment rendered as "True" or "False".
            return (await WebApiClient.Post("ListFromHermesTransactionIds", transactionIds, cancellationToken, withRefundId.ToString())).Deserialize<List<Transaction>>();
        }

        /// <summary>
        /// EnableRefund
        /// </summary>
        /// <remarks>
        /// Path : 'EnableRefund'<br />
        /// </remarks>
        /// <param name="customerProviderId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<bool> EnableRefund(short customerProviderId, CancellationToken? cancellationToken = default)
        {
            // A short value is formatted as plain digits with the current culture before being
            // added to the route.
            return (await WebApiClient.Get("EnableRefund", cancellationToken, customerProviderId.ToString())).Deserialize<bool>();
        }

        /// <summary>
        /// PayAuthorization
        /// </summary>
        /// <remarks>
        /// Path : 'PayAuthorization'<br />
        /// </remarks>
        /// <param name="booking"></param>
        /// <param name="amount"></param>
        /// <param name="hermesTransactionId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<KeyValuePair<bool, Transaction>> PayAuthorization(Booking booking, decimal amount, int? hermesTransactionId, CancellationToken? cancellationToken = default)
        {
            // The booking is the body. The amount is written in the invariant culture, and a null
            // hermesTransactionId becomes an empty segment. In the returned pair, Key is the
            // success flag and Value is the transaction.
            return (await WebApiClient.Post("PayAuthorization", booking, cancellationToken, amount.ToString(CultureInfo.InvariantCulture), hermesTransactionId.ToString())).Deserialize<KeyValuePair<bool, Transaction>>();
        }

        /// <summary>
        /// GetFromContractIdAndPreAuthorizationType
        /// </summary>
        /// <param name="contractId"></param>
        /// <param name="preAuthorizationType"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        /// <exception cref="UnauthorizedAccessException"></exception>
        /// <exception cref="ApplicationException"></exception>
        public async Task<Transaction> GetFromContractIdAndPreAuthorizationType(Guid contractId, PreAuthorizationType preAuthorizationType, CancellationToken? cancellationToken = default)
        {
            // The enum is sent by name through ToString(), so renaming a PreAuthorizationType
            // member changes the segment the service receives.
            var result = await WebApiClient.Get("GetFromContractIdAndPreAuthorizationType", cancellationToken, contractId.ToString(), preAuthorizationType.ToString());

            // A body that is empty or only whitespace means there is no matching transaction and
            // gives null, without attempting to deserialize.
            return string.IsNullOrWhiteSpace(result) ? null : result.Deserialize<Transaction>();
        }



        /// <summary>
        /// ListWithPayAuthorizationTransactionIdFromHermesTransactionIds
        /// </summary>
        /// <remarks>
        /// Path : 'ListWithPayAuthorizationTransactionIdFromHermesTransactionIds'<br />
        /// </remarks>
        /// <param name="transactionIds"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<List<Transaction>> ListWithPayAuthorizationTransactionIdFromHermesTransactionIds(List<int> transactionIds, CancellationToken? cancellationToken = default)
        {
            // The identifiers are posted in the body, with no extra segments.
            return (await WebApiClient.Post("ListWithPayAuthorizationTransactionIdFromHermesTransactionIds", transactionIds, cancellationToken)).Deserialize<List<Transaction>>();
        }
    }
}
