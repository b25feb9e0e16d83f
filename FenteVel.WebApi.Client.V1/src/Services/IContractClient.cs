using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1.Services
{
    /// <summary>
    /// Contract lookups create the contract when none matches, so repeated calls with the same mail
    /// or name must return the same contract rather than add new ones.
    /// </summary>
    public interface IContractClient : IBaseClient
    {
        /// <summary>
        /// Permet de récupérer un contrat, et si besoin de le créer avec un mail
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="mail">Mail d'un gestionnaire</param>
        Task<Contract> GetOrCreateContractByMail(short pantheonCustomerId, string mail, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Permet de récupérer un contrat, et si besoin de le créer avec un mail
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="managerMail">Mail d'un gestionnaire</param>
        /// <param name="contractName">Nom du contrat</param>
        /// <param name="organizationId">Identifiant de l'organisation</param>
        Task<Contract> GetOrCreateContractByMailAndName(short pantheonCustomerId, string managerMail, string contractName, Guid? organizationId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Removes external contracts for one person within one customer.
        /// </summary>
        Task DeleteExternalContractsForPerson(short pantheonCustomerId, Guid personId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Sets contractId as the person's default contract; the contract and the person must
        /// belong to the same customer.
        /// </summary>
        Task SetDefaultContractForPerson(short pantheonCustomerId, Guid personId, Guid contractId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Keyed only by an int transaction id, with no customer id, unlike the other members of
        /// this client.
        /// </summary>
        Task<Transaction> ProcessHermesTransaction(int transactionId, CancellationToken? cancellationToken = default);
    }
}
