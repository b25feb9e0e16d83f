/*
 * Declares the transaction calls: string search, booking authorization checks, export, refund,
 * payment authorization, and lookups by Hermes transaction ids or by contract.
 */
using FenteVel.BusinessObject;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface ITransactionClient : DaldeZo.Library.WebApi.Client.IBaseClient
    {
        Task<string> SearchAsString(TransactionSearchParameter transactionSearchParameter, CancellationToken? cancellationToken = default);
        Task<bool> HasBookingPaymentAuthorizationFailed(Guid bookingId, CancellationToken? cancellationToken = default);
        Task<bool> HasBookingHasTransaction(Guid bookingId, CancellationToken? cancellationToken = default);
        Task<(byte[] content, string contentType, string filename)> Export(TransactionSearchParameter transactionSearchParameter, CancellationToken? cancellationToken = default);
        /// <summary>
        /// The named tuple reports success together with a refund transaction id and an error
        /// message. contratId is required, while bookingId may be null.
        /// </summary>
        Task<(bool success, int refundTransactionId, string refundErrorMessage)> Refund(int hermesTransactionId, decimal amount, Guid contratId, Guid? bookingId, CancellationToken? cancellationToken = default);
        /// <summary>
        /// withRefundId has no default, so every call states it.
        /// </summary>
        Task<List<Transaction>> ListFromHermesTransactionIds(List<int> transactionIds, bool withRefundId, CancellationToken? cancellationToken = default);
        Task<bool> EnableRefund(short customerProviderId, CancellationToken? cancellationToken = default);
        /// <summary>
        /// The result pairs a bool as Key with a Transaction as Value. hermesTransactionId is
        /// nullable but still required in the argument list.
        /// </summary>
        Task<KeyValuePair<bool, Transaction>> PayAuthorization(Booking booking, decimal amount, int? hermesTransactionId, CancellationToken? cancellationToken = default);
        /// <summary>
        /// PreAuthorizationType is fully qualified from FenteVel.Entities.
        /// </summary>
        Task<Transaction> GetFromContractIdAndPreAuthorizationType(Guid contractId, FenteVel.Entities.PreAuthorizationType preAuthorizationType, CancellationToken? cancellationToken = default);
        Task<List<Transaction>> ListWithPayAuthorizationTransactionIdFromHermesTransactionIds(List<int> transactionIds, CancellationToken? cancellationToken = default);
    }
}
