/*
 * Groups contract operations over the contract API and gives a factory for an editor wrapped
 * around a contract.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Manager;

namespace FenteVel.Mobile.Managers
{
    public class ContractsManager
    {
        private readonly IContractApiService _contractApiService;

        public ContractsManager(IContractApiService contractApiService)
        {
            _contractApiService = contractApiService;
        }

        public Task<bool> CanCreatePersonalContractAsync()
        {
            return _contractApiService.CanCreatePersonalContractAsync();
        }

        /// <summary>
        /// An empty Guid marks a new contract, so it is created as a personal contract. Any other
        /// id updates the existing one. Only the create branch uses ConfigureAwait(false), so the
        /// continuation context differs between the branches.
        /// </summary>
        public async Task<FenteVel.BusinessObject.Contract> CreateOrUpdateContractAsync(FenteVel.BusinessObject.Contract contract)
        {
            if (contract.Id == Guid.Empty)
            {
                return await _contractApiService.CreatePersonalContractAsync(contract).ConfigureAwait(false);
            }
            else
            {
                return await _contractApiService.UpdateContractAsync(contract);
            }
        }

        public Task<FenteVel.BusinessObject.Contract> GetContractAsync(Guid contractId)
        {
            return _contractApiService.GetContractAsync(contractId);
        }

        /// <summary>
        /// Each active contract is paired with a bool from the API. Nothing here gives that flag a
        /// meaning.
        /// </summary>
        public Task<List<KeyValuePair<bool, FenteVel.BusinessObject.ContractBase>>> GetCurrentActiveContractsAsync()
        {
            return _contractApiService.ListCurrentActiveContract();
        }

        /// <summary>
        /// With no argument or null, the editor wraps a new blank Contract, so it always has an
        /// object to edit.
        /// </summary>
        public static EditorManager<FenteVel.BusinessObject.Contract> GetEditorManagerForContract(FenteVel.BusinessObject.Contract contract = null)
        {
            if (contract == null)
            {
                contract = new FenteVel.BusinessObject.Contract();
            }

            return new EditorManager<FenteVel.BusinessObject.Contract>(contract);
        }
    }
}
