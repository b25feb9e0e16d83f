/*
 * Works with the person's contracts on the server. It can check whether a personal contract may be
 * created, create one, read and update contracts, and read, set or delete the payment card tied to
 * a contract. Requests go out on the client AuthorizeAsync returns.
 * GetContractsWithCreditCardPayment is the only method that reshapes data, and it builds on
 * ListCurrentActiveContract rather than calling the client itself.
 */
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;
using Hermes.BusinessObject;

namespace FenteVel.Mobile.Services.Api;

public class ContractApiService : ApiServiceBase, IContractApiService
{
    private readonly IContractClient _contractClient;

    public ContractApiService(IContractClient contractClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _contractClient = contractClient;
    }

    public async Task<bool> CanCreatePersonalContractAsync()
        => await (await AuthorizeAsync(_contractClient)).CanCreatePersonalContract();

    public async Task<Contract> CreatePersonalContractAsync(Contract contract)
        => await (await AuthorizeAsync(_contractClient)).CreatePersonalContract(contract);

    public async Task DeleteCardFromContract(Guid contractId)
        => await (await AuthorizeAsync(_contractClient)).DeleteCardFromContract(contractId);

    public async Task<Contract> GetContractAsync(Guid contractId)
        => await (await AuthorizeAsync(_contractClient)).GetContract(contractId);

    /// <summary>
    /// The active contracts paid by card, each with whether the current person manages it (the key
    /// the server pairs with each contract).
    /// </summary>
    public async Task<List<ContractWithPaymentCard>> GetContractsWithCreditCardPayment()
    {
        // ConfigureAwait(false) lets the filtering below run without returning to the caller's
        // context.
        List<KeyValuePair<bool, ContractBase>> contracts = await ListCurrentActiveContract().ConfigureAwait(false);

        // A null list gives null, not an empty list. Pairs whose contract is null or not paid by
        // debit card are dropped. Example: (true, A paid by card), (false, B not), (false, null)
        // yields one item built from A and true.
        return contracts?.Where(contract => contract.Value is { PaymentByDebitCard: true })
                         .Select(contract => new ContractWithPaymentCard(contract.Value, contract.Key))
                         .ToList();
    }

    public async Task<Card> GetPaymentCardForContract(Guid contractId)
        => await (await AuthorizeAsync(_contractClient)).GetCardForContract(contractId);

    public async Task<List<KeyValuePair<bool, ContractBase>>> ListCurrentActiveContract()
        => await (await AuthorizeAsync(_contractClient)).ListCurrentActiveContract();

    /// <summary>
    /// The server's status, redirect URL and payment id are returned unchanged; nothing here
    /// follows the redirect or checks the status.
    /// </summary>
    public async Task<(TransactionStatus status, string redirectUrl, string paymentId)> SetPaymentCardForContract(Guid contractId)
        => await (await AuthorizeAsync(_contractClient)).SetCardForContract(contractId);

    /// <summary>
    /// The person edits the settings of a contract of theirs, not its management.
    /// </summary>
    public async Task<Contract> UpdateContractAsync(Contract contract)
        => await (await AuthorizeAsync(_contractClient)).CreateOrUpdate(contract, false);

    public async Task UpdateDeleteCardAfterPersoBooking(Guid contractId)
        => await (await AuthorizeAsync(_contractClient)).UpdateDeleteCardAfterPersoBooking(contractId);
}
