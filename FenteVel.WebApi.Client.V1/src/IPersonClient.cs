using FenteVel.BusinessObject;
using FenteVel.BusinessObject.Account;
using FenteVel.BusinessObject.Link;
using FenteVel.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface IPersonClient : IBaseClient
    {
        /// <summary>
        /// Créér ou mettre un utilisateur à jour
        /// </summary>
        /// <param name="itemToCreateOrUpdate"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Person> CreateOrUpdateCurrentPerson(Person itemToCreateOrUpdate, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Mettre un utilisateur à jour comme abonné
        /// </summary>
        /// <param name="itemToCreateOrUpdate"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Person> CreateOrUpdateAsSubscriber(Person itemToCreateOrUpdate, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Mettre un utilisateur à jour comme superviseur
        /// </summary>
        /// <param name="itemToCreateOrUpdate"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Person> CreateOrUpdateSupervisor(Person itemToCreateOrUpdate, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Mettre un utilisateur à jour comme administrateur
        /// </summary>
        /// <param name="itemToCreateOrUpdate"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Person> CreateOrUpdateAdministrator(Person itemToCreateOrUpdate, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Lire l'utilisateur connecté
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Person> GetCurrentPerson(CancellationToken? cancellationToken = default);

        /// <summary>
        /// Lire un utilisateur
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Person> GetPerson(Guid personId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Lire un utilisateur
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="link"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Person> GetPerson(Guid personId, Link<Person> link, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Lire le permis de l'utilisateur connecté
        /// </summary>
        /// <param name="licenseId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<PersonDriverLicense> GetCurrentPersonDriverLicense(Guid licenseId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Lire le permis de la personne
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="licenseId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<PersonDriverLicense> GetPersonDriverLicense(Guid personId, Guid licenseId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Lire le document demande d'utilisateur connecté
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="documentId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<PersonRequiredDocumentation> GetPersonRequiredDocumentation(System.Guid personId, Guid documentId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir l'historique de la personne en HTML
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<string> GetHistory(Guid personId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Suppimer la personne
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task DeletePerson(Guid personId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Demander pour que la personne soit supprimée
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task RequestDeletePerson(CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir un administrator
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Person> GetPersonAdministrator(Guid personId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir une liste de personnes (administrateur et superviseur)
        /// </summary>
        /// <param name="personSearchParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<string> SearchAsString(PersonSearchParameter personSearchParameter, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir une liste de personnes (abonné)
        /// </summary>
        /// <param name="personSearchParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<string> ListSuscriberToValidateAsString(PersonSearchParameter personSearchParameter, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir une liste de personnes pour l'autocomplete
        /// </summary>
        /// <param name="searchValue"></param>
        /// <param name="take"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<KeyValuePair<Guid, string>>> SearchFromName(string searchValue, int take = 5, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir un nom d'utilisateur
        /// </summary>
        /// <param name="email"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<KeyValuePair<Guid, string>> GetFromEmail(string email, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Envoyer la notification d'enregistrement pour une personne
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task SendNotifyRegistration(Guid personId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Renvoi le token de validation
        /// </summary>
        /// <param name="register"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task ResendValidationToken(Register register, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtient la personne voulant la transformer en utilisateur e-flotte pour le permi de conduire
        /// </summary>
        /// <param name="vehicleId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Person> GetEfleetPersonFromVehicle(Guid vehicleId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Mettre la personne comme abonnée
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="role"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<KeyValuePair<bool, string>> SetSubscriberRole(Guid personId, PersonRoleType role, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Ajouter l'organisation à un assistant de reservation
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="organizationId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task AddOrganizationForBookingAssistant(System.Guid personId, System.Guid organizationId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Supprimer l'organisation à un assistant de reservation
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="organizationId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task DeleteOrganizationForBookingAssistant(System.Guid personId, System.Guid organizationId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Lancer l'exportation en html des personnes abonnés (avec filtre)
        /// </summary>
        /// <param name="personSearchParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<(byte[] fileContent, string mediaType, string filename)> ExportSubscriber(PersonSearchParameter personSearchParameter, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Lancer l'exportation en html des personnes supervisers (avec filtre)
        /// </summary>
        /// <param name="personSearchParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<(byte[] fileContent, string mediaType, string filename)> ExportSupervisor(PersonSearchParameter personSearchParameter, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Lance l'exportation de l'abonné, supersviseur ou administrateur
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<string> ExportData(Guid personId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir la liste des abonnés pour l'assistant
        /// </summary>
        /// <param name="personSearchParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<PersonBase>> SearchSubscribersForBookingAssistant(PersonSearchParameter personSearchParameter, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir le statut de l'identité de l'abonné
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<string> CheckIdentity(Guid personId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Importer les abonnés pour un contrat
        /// </summary>
        /// <param name="fileToImport"></param>
        /// <param name="contractId"></param>
        /// <returns></returns>
        Task<Dictionary<string, string>> ImportPersonsToContract(byte[] fileToImport, System.Guid contractId,
            CancellationToken? cancellationToken = default);

        /// <summary>
        /// Accepter les conditions d'utilisation pour le covoiturage - destination par défaut
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task AcceptCarpoolingDestination(CancellationToken? cancellationToken = default);

        /// <summary>
        /// Accepter les conditions d'utilisation pour le covoiturage - préférences
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task AcceptCarpoolingPreferences(CancellationToken? cancellationToken = default);
    }
}
