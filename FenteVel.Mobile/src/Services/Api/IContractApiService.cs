using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Model;
using Hermes.BusinessObject;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Client contract for contracts and the payment cards attached to them.
/// </summary>
public interface IContractApiService
{
    /// <summary>
    /// Lets the caller check before offering CreatePersonalContractAsync.
    /// </summary>
    Task<bool> CanCreatePersonalContractAsync();

    /// <summary>
    /// Create a contract
    /// </summary>
    /// <param name="contract"></param>
    /// <returns></returns>
    Task<Contract> CreatePersonalContractAsync(Contract contract);

    /// <summary>
    /// Delete card from contract id
    /// </summary>
    /// <param name="contractId"></param>
    /// <returns></returns>
    Task DeleteCardFromContract(Guid contractId);

    /// <summary>
    /// Get a contract with validation parameters
    /// </summary>
    /// <param name="contractId"></param>
    /// <returns></returns>
    Task<Contract> GetContractAsync(Guid contractId);
    /// <summary>
    /// Get contracts with payment mode configured on credit card
    /// </summary>
    /// <returns></returns>
    Task<List<ContractWithPaymentCard>> GetContractsWithCreditCardPayment();
    
    /// <summary>
    /// Get payment card for a contract
    /// </summary>
    /// <param name="contractId"></param>
    /// <returns></returns>
    Task<Card> GetPaymentCardForContract(
        Guid contractId);

    /// <summary>
    /// List the active contracts with validation parameters
    /// </summary>
    /// <returns></returns>
    Task<List<KeyValuePair<bool, ContractBase>>> ListCurrentActiveContract();

    /// <summary>
    /// Set payment card
    /// </summary>
    /// <param name="contractId"></param>
    /// <returns></returns>
    Task<(TransactionStatus status, string redirectUrl, string paymentId)> SetPaymentCardForContract(
        Guid contractId);

    /// <summary>
    /// Update a contract with validation parameters
    /// </summary>
    /// <param name="contract"></param>
    /// <returns></returns>
    Task<Contract> UpdateContractAsync(Contract contract);
    
    /// <summary>
    /// Update delete card after personnal booking
    /// </summary>
    /// <param name="contractId"></param>
    /// <returns></returns>
    Task UpdateDeleteCardAfterPersoBooking(Guid contractId);
}
