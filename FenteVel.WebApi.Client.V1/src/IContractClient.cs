/*
 * Declares the asynchronous client contract for contracts: create or update, delete, read, card
 * handling, history, listings, search, transaction processing and manager changes. Every method
 * returns a Task and takes an optional nullable CancellationToken that defaults to null, so
 * callers may leave it out. The list methods return pairs with a bool key and a ContractBase
 * value. History and search come back as raw strings rather than typed objects.
 */
using FenteVel.BusinessObject;
using FenteVel.Entities;
using Hermes.BusinessObject;
using Transaction = Hermes.BusinessObject.Transaction;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace FenteVel.WebApi.Client.V1
{
    public interface IContractClient : IBaseClient
    {
        Task<Contract> CreateOrUpdate(Contract contract, bool verifyManager, CancellationToken? cancellationToken = null);

        Task Delete(Guid contractId, CancellationToken? cancellationToken = null);

        Task DeleteCardFromContract(Guid contractId, CancellationToken? cancellationToken = null);

        Task<Contract> GetContract(Guid contractId, CancellationToken? cancellationToken = null);

        Task<Card> GetCardForContract(Guid contractId, CancellationToken? cancellationToken = null);

        Task<bool> IsCreditCardPaymentEnabledButNoCardPresent(Guid contractId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Returns three named values instead of one object, so the caller reads transactionStatus,
        /// errorCode and orderId from the tuple.
        /// </summary>
        Task<(TransactionStatus transactionStatus, string errorCode, string orderId)> SetCardForContract(Guid contractId, CancellationToken? cancellationToken = null);

        Task<string> GetHistory(Guid id, CancellationToken? cancellationToken = null);

        Task<List<KeyValuePair<bool, ContractBase>>> ListCurrentContract(CancellationToken? cancellationToken = null);

        Task<List<KeyValuePair<bool, ContractBase>>> ListCurrentActiveContract(CancellationToken? cancellationToken = null);

        Task<List<KeyValuePair<bool, ContractBase>>> ListActiveContractFromPersonId(Guid personId, CancellationToken? cancellationToken = null);

        Task<List<KeyValuePair<bool, ContractBase>>> ListCurrentActiveContractWithManager(CancellationToken? cancellationToken = null);

        Task<string> SearchAsString(ContractSearchParameter contractSearchParameter, CancellationToken? cancellationToken = null);

        Task<Transaction> ProcessHermesTransaction(int transactionId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// The two transaction methods take different identifier types: an int above and a string
        /// here.
        /// </summary>
        Task<Transaction> ProcessHermesTransactionWithoutAuthentication(string transactionId, CancellationToken? cancellationToken = null);

        Task<Contract> CreatePersonalContract(Contract contract, CancellationToken? cancellationToken = null);

        Task<bool> CanCreatePersonalContract(CancellationToken? cancellationToken = null);

        Task<Contract> UpdateContractManager(Guid previousContractId, string mail, CancellationToken? cancellationToken = null);

        Task DisableEmptyContract(Guid contractId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// isCardToDelete defaults to true when omitted, so callers must pass false explicitly to
        /// set the other value.
        /// </summary>
        Task UpdateDeleteCardAfterPersoBooking(Guid contractId, bool isCardToDelete = true, CancellationToken? cancellationToken = null);

        Task RemoveDeleteCardAfterPersoBookingFromSite(CancellationToken? cancellationToken = null);
    }
}
