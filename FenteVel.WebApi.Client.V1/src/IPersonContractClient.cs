using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client contract linking persons to contracts. Every change is keyed by the pair of person id
    /// and contract id, and both ids must be supplied. SetManagerForContract is a separate call
    /// from SetContractForPerson. SearchAsString returns a raw string that the caller must parse.
    /// ListFromCurrentUser takes no id and applies to the signed-in person.
    /// </summary>
    public interface IPersonContractClient : IBaseClient
    {
        /// <summary>
        /// Liste des personnes
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<PersonContract>> ListFromPersonId(Guid personId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste des personnes
        /// </summary>
        /// <param name="contractId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<PersonContract>> ListFromContractId(Guid contractId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Ajouté un contract pour une persoone
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="contractId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task SetContractForPerson(Guid personId, Guid contractId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Définir la personne comme gestionnaire pour ce contrat
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="contractId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task SetManagerForContract(System.Guid personId, System.Guid contractId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Supprimer le contract d'une persoone
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="contractId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task DeleteContractForPerson(Guid personId, Guid contractId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir une liste de personnes depuis un contrat
        /// </summary>
        /// <param name="searchParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<string> SearchAsString(PersonContractSearchParameter searchParameter, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste des contrats lié à personne de la personne connecté
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<PersonContract>> ListFromCurrentUser(CancellationToken? cancellationToken = default);
    }
}
