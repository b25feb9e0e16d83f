/*
 * Declares the asynchronous client contract for contract packages: create or update, get by id,
 * history as a string, and listing. The three List overloads narrow step by step. The first takes
 * no filter, the second takes an active flag, and the third takes active and professional flags.
 * ListWithRateTypesCount takes a search parameter object instead of flags.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface IContractPackageClient : IBaseClient
    {
        Task<ContractPackage> CreateOrUpdate(ContractPackage contract, CancellationToken? cancellationToken = null);
        Task<ContractPackage> GetContractPackage(Guid contractId, CancellationToken? cancellationToken = null);
        Task<string> GetHistory(Guid contractId, CancellationToken? cancellationToken = null);
        Task<List<ContractPackage>> List(CancellationToken? cancellationToken = null);
        Task<List<ContractPackage>> List(bool active, CancellationToken? cancellationToken = null);
        Task<List<ContractPackage>> List(bool active, bool professional, CancellationToken? cancellationToken = null);
        Task<List<ContractPackage>> ListWithRateTypesCount(ContractPackageSearchParameter contractPackageSearchParameter, CancellationToken? cancellationToken = null);
    }
}
