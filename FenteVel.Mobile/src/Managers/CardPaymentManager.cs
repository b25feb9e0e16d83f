/*
 * Passes payment-card operations for a contract through to the contract API.
 */
using System;
using System.Threading.Tasks;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Services.Api;

namespace FenteVel.Mobile.Managers
{
    public class CardPaymentManager
    {
        private readonly IContractApiService _contractApiService;

        public CardPaymentManager(IContractApiService contractApiService)
        {
            _contractApiService = contractApiService;
        }

        public async Task<bool> HasPaymentCardAssociated(Guid contractId)
        {
            // Loads the full contract to answer one question, so every check costs one API call.
            var contract = await _contractApiService.GetContractAsync(contractId);
            return contract.HasPaymentCard();
        }

        /// <summary>
        /// Returns the API's status, error message and HTML content tuple unchanged.
        /// </summary>
        public Task<(FenteVel.Entities.TransactionStatus status, string errorMessage, string htmlContent)> SetPaymentCardForContract(Guid contractId)
        {
            return _contractApiService.SetPaymentCardForContract(contractId);
        }

        public Task UpdateDeleteCardAfterPersoBooking(Guid contractId)
        {
            return _contractApiService.UpdateDeleteCardAfterPersoBooking(contractId);
        }
    }
}
