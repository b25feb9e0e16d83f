using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1.Services
{
    /// <summary>
    /// Identify returns a nullable Guid, so callers must handle the case where no manager is
    /// returned for that vehicle and date. DeleteBadgeForPerson still requires personId even though
    /// it is documented as deprecated. CreateBadgeForPersons maps a person's mail, as the key, to a
    /// badge number, as the value.
    /// </summary>
    public interface IPersonClient : IBaseClient
    {
        /// <summary>
        /// Keep the returned Person as the result of the call instead of reusing the object that
        /// was sent.
        /// </summary>
        Task<Person> CreateOrUpdate(short pantheonCustomerId, Person itemToCreateOrUpdate, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Retourne l'identifiant du gestionnaire à l'instant [T] sur un véhicule.
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client</param>
        /// <param name="vehicleId">Identifiant du véhicule</param>
        /// <param name="intersectDate">Date [T] à laquelle le véhicule était en possession ou à disposition du gestionnaire.</param>
        /// <param name="asPerson">Impersonification</param>
        Task<Guid?> Identify(short pantheonCustomerId, Guid vehicleId, DateTime intersectDate, Guid? asPerson = default, CancellationToken? cancellationToken = default);


        /// <summary>
        /// Récupère une personne par son Id
        /// </summary>
        Task<Person> Get(short pantheonCustomerId, Guid personId, CancellationToken? cancellationToken = default);


        /// <summary>
        /// Récupère une personne par son mail
        /// </summary>
        Task<Person> GetFromMail(short pantheonCustomerId, string mail, CancellationToken? cancellationToken = default);


        /// <summary>
        /// Permet de créer un badge lié à une personne
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client</param>
        /// <param name="personId">Identifiant de la personne</param>
        /// <param name="badgeNumber">Numéro de badge à ajouter</param>
        Task CreateBadgeForPerson(short pantheonCustomerId, Guid personId, string badgeNumber, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Permet de supprimer un badge lié à une personne
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client</param>
        /// <param name="badgeId">Identifiant du badge</param>
        /// <param name="personId">Identifiant personne (deprecated)</param>
        Task DeleteBadgeForPerson(short pantheonCustomerId, Guid badgeId, Guid personId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de lister les badges d'une personne
        /// </summary>
        /// <param name="pantheonCustomerId">identifiant du client</param>
        /// <param name="personId">identifiant de la personne</param>
        Task<List<PersonBadge>> ListFromPersonId(short pantheonCustomerId, Guid personId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de créer des badges liés à plusieurs personnes
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client</param>
        /// <param name="personBadges">Liste avec en clé le mail de la personne et en valeur le numéro du badge à lui attribuer</param>
        Task CreateBadgeForPersons(short pantheonCustomerId, List<KeyValuePair<string, string>> personBadges, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de lister les personnes admin d'une organisation
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client</param>
        Task<List<Person>> ListAdministrators(short pantheonCustomerId, CancellationToken? cancellationToken = default);


        /// <summary>
        /// Permet de lister les personnes avec leurs badges
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client</param>
        Task<List<KeyValuePair<Person, List<PersonBadge>>>> ListPersonBadges(short pantheonCustomerId, CancellationToken? cancellationToken = default);


        /// <summary>
        /// Permet de passer un badge en mode visiteur
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client</param>
        /// <param name="personBadgeId">Identifiant du badge à modifier</param>
        /// <param name="isExternal">Si la personne est visiteur de l'organisation</param>
        Task SetBadgeIsExternal(short pantheonCustomerId, Guid personBadgeId, bool isExternal, CancellationToken? cancellationToken = default);
    }
}
