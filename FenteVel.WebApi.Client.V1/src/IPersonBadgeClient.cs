using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client contract for person badges. A badge number is sent as a string, which keeps any
    /// leading zeros and any non-numeric characters. DeleteBadgeForPerson needs both the badge id
    /// and the person id, so a badge id on its own is not enough. IdentifyBadge resolves a badge
    /// number to a Person. SearchAsString returns a raw string rather than typed objects, so the
    /// caller must parse it. ListCurrentBadge is scoped to the signed-in user, while
    /// ListFromPersonId takes any person id.
    /// </summary>
    public interface IPersonBadgeClient : IBaseClient
    {
        /// <summary>
        /// Liste d'utilisateur depuis un IdUtilisateur
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<PersonBadge>> ListFromPersonId(Guid personId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste des badges actifs de l'utilisateur en cours
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<PersonBadge>> ListCurrentBadge(CancellationToken? cancellationToken = default);

        /// <summary>
        /// Ajouter un badge a un utilisateur
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="badgeNumber"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task CreateBadgeForPerson(Guid personId, string badgeNumber, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Supprimer le badge d'un utilisateur
        /// </summary>
        /// <param name="badgeId"></param>
        /// <param name="personId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task DeleteBadgeForPerson(Guid badgeId, Guid personId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Identifier un personne depuis un numéro de badge
        /// </summary>
        /// <param name="badgeNumber"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Person> IdentifyBadge(string badgeNumber, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Rechercher des badges en liée des utilisateur
        /// </summary>
        /// <param name="searchParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<string> SearchAsString(PersonBadgeSearchParameter searchParameter, CancellationToken? cancellationToken = default);
    }
}
