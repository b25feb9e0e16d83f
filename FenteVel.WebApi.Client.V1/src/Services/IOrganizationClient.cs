using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1.Services
{
    /// <summary>
    /// GetFromName takes no cancellation token, so that call cannot be cancelled by the caller.
    /// </summary>
    public interface IOrganizationClient : IBaseClient
    {
        /// <summary>
        /// Permet de récupérer une organisation avec l'ID client PANTHEON
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client Pantheon</param>
        Task<Organization> GetDefaultOrganization(short pantheonCustomerId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Créer ou met à jour une organisation pour un client avec PANTHEON ID
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client Pantheon</param>
        /// <param name="organization">Organisation à créer ou modifier</param>
        Task<Organization> CreateOrUpdate(short pantheonCustomerId, Organization organization, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer une organisation
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client PANTHEON</param>
        /// <param name="organizationId">Identifiant de l'organisation</param>
        Task<Organization> Get(short pantheonCustomerId, Guid organizationId, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Permet de récupérer une organisation avec son nom
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client PANTHEON</param>
        /// <param name="organizationName">Nom de l'organisation</param>
        Task<Organization> GetFromName(short pantheonCustomerId, string organizationName);
    }
}
