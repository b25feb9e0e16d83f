/*
 * Wraps the contract-package endpoints. Packages are created or updated by POST, fetched singly or
 * in lists by GET, and filtered with a ContractPackageSearchParameter sent by POST. The
 * constructors match ContractClient's, and the route is fixed to "V1/ContractPackage" only by the
 * token constructor. The three List overloads share the action name "List" and differ only in how
 * many boolean strings follow it.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <inheritdoc cref="IContractPackageClient"/>
    public class ContractPackageClient : BaseClient, IContractPackageClient
    {
        /// <inheritdoc cref="BaseClient"/>
        public ContractPackageClient(string baseUri, string baseRoute, string forwardedFor = null) : base(baseUri, baseRoute, forwardedFor) { }

        /// <inheritdoc cref="BaseClient"/>
        public ContractPackageClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null) : base(baseUri, baseRoute, login, password, forwardedFor) { }

        /// <inheritdoc cref="BaseClient"/>
        public ContractPackageClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/ContractPackage", token, tokenExpiration, forwardedFor) { }

        /// <inheritdoc cref="BaseClient"/>
        public ContractPackageClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, baseRoute, login, password, token, tokenExpiration, forwardedFor) { }

        /// <inheritdoc cref="ContractPackageClient"/>
        public async Task<ContractPackage> CreateOrUpdate(ContractPackage contract, CancellationToken? cancellationToken = null)
        {
            // One POST serves both create and update, and the reply is read back as a
            // ContractPackage.
            string content = await WebApiClient.Post(nameof(CreateOrUpdate), contract, cancellationToken);
            return content.Deserialize<ContractPackage>();
        }

        /// <inheritdoc cref="ContractPackageClient"/>
        public async Task<ContractPackage> GetContractPackage(Guid contractId, CancellationToken? cancellationToken = null)
        {
            // The Guid goes as its hyphenated text, and the reply is read as one ContractPackage.
            string content = await WebApiClient.Get(nameof(GetContractPackage), cancellationToken, contractId.ToString());
            return content.Deserialize<ContractPackage>();
        }

        /// <inheritdoc cref="ContractPackageClient"/>
        public async Task<string> GetHistory(Guid parkingId, CancellationToken? cancellationToken = null)
        {
            // The history comes back as a string after passing through Deserialize<string>.
            string content = await WebApiClient.Get(nameof(GetHistory), cancellationToken, parkingId.ToString());
            return content.Deserialize<string>();
        }

        /// <inheritdoc cref="ContractPackageClient"/>
        public async Task<List<ContractPackage>> List(CancellationToken? cancellationToken = null)
        {
            // nameof(List) yields "List" for every overload, so the three requests differ only in
            // their extra arguments; this one sends none.
            string content = await WebApiClient.Get(nameof(List), cancellationToken);
            return content.Deserialize<List<ContractPackage>>();
        }

        /// <inheritdoc cref="ContractPackageClient"/>
        public async Task<List<ContractPackage>> List(bool active, CancellationToken? cancellationToken = null)
        {
            // One extra argument: List(true) sends "True".
            string content = await WebApiClient.Get(nameof(List), cancellationToken, active.ToString());
            return content.Deserialize<List<ContractPackage>>();
        }

        /// <inheritdoc cref="ContractPackageClient"/>
        public async Task<List<ContractPackage>> List(bool active, bool professional, CancellationToken? cancellationToken = null)
        {
            // Two extra arguments in fixed order, active then professional: List(true, false)
            // sends "True" and then "False".
            string content = await WebApiClient.Get(nameof(List), cancellationToken, active.ToString(), professional.ToString());
            return content.Deserialize<List<ContractPackage>>();
        }

        /// <inheritdoc cref="ContractPackageClient"/>
        public async Task<List<ContractPackage>> ListWithRateTypesCount(ContractPackageSearchParameter contractPackageSearchParameter, CancellationToken? cancellationToken = null)
        {
            // Sends the search parameter as a POST body instead of path strings and reads the
            // reply as a plain list of ContractPackage, with no count pair around it.
            string content = await WebApiClient.Post(nameof(ListWithRateTypesCount), contractPackageSearchParameter, cancellationToken);
            return content.Deserialize<List<ContractPackage>>();
        }

    }

}
