using FenteVel.BusinessObject;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1.Services
{
    /// <summary>
    /// GetLocationIdByRegistrationId returns -1 when no location is found, so test for it before
    /// using the value as an id. It also takes the registration id before the customer id, the
    /// reverse of the other members. A short argument converts implicitly to int, so swapping the
    /// two still compiles. EndVehicleIntervention defaults removeWiringErrorForReturn to true, and
    /// SetVehicleOutOfFleet defaults isReturned to false.
    /// </summary>
    public interface IEbisClient: IBaseClient
    {
        /// <summary>
        /// Permet de créer ou modifier un véhicule, en prenant en compte toutes les informations utiles de ce véhicule.
        /// </summary>
        /// <param name="createOrUpdateVehiclePostRequest">Requête à envoyer au webservice de création/modification de véhicule</param>
        Task<bool> CreateOrUpdate(CreateOrUpdateVehiclePostRequest createOrUpdateVehiclePostRequest, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Est ce que le véhicule possède une housing ?
        /// </summary>
        /// <param name="pantheonCustomerId">identifiant du client</param>
        /// <param name="vehicleId">identifiant du véhicule</param>
        Task<bool> DoVehicleHasAnHousing(short pantheonCustomerId, int vehicleId, CancellationToken? cancellationToken = default);
        /// <summary>
        /// Indique à Ebis que la maintenance d'un véhicule est terminé
        /// </summary>
        /// <param name="pantheonCustomerId">identifiant du client</param>
        /// <param name="vehicleId">identifiant du véhicule</param>
        /// <param name="removeWiringErrorForReturn">Indique si l'on supprime une erreur de câblage à la fin de la maintenance. Par défaut, true</param>
        Task<bool> EndVehicleIntervention(short pantheonCustomerId, int vehicleId, bool? removeWiringErrorForReturn = true, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Permet de récupérer l'identifiant de l'emplacement avec l'id d'immatriculation et le client
        /// </summary>
        /// <param name="registrationId">L'immatriculation du véhicule</param>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <returns>Retourne .-1 si emplacement non trouvé.</returns>
        Task<int> GetLocationIdByRegistrationId(int registrationId, short pantheonCustomerId, CancellationToken? cancellationToken = default);


        /// <summary>
        /// Récupérer les informations de facturations des infos pleins de véhicules
        /// </summary>
        /// <param name="pantheonCustomerId">identifiant du client</param>
        /// <returns>Retourne la liste des informations de facturation</returns>
        Task<List<BillingInformation>> ListBillingInformationByCustomerId(short pantheonCustomerId, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Récupérer les informations de facturations des infos pleins de véhicules
        /// </summary>
        /// <param name="pantheonCustomerId">identifiant du client</param>
        /// <returns>Retourne la liste des informations de facturation</returns>
        Task<List<BillingInformation>> ListBillingParkingInformationByCustomerId(short pantheonCustomerId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de sortir un véhicule de la flotte
        /// <param name="pantheonCustomerId">Identifiant du client Pantheon</param>
        /// <param name="vehicleId">Identifiant du véhicule</param>
        /// <param name="isReturned">Indique si le véhicule est retourné au <strong>constructeur</strong> - Retourner attention, un véhicule retourné va obligatoirement être possédé par le Leaser</param>
        /// </summary>
        Task<bool> SetVehicleOutOfFleet(short pantheonCustomerId, int vehicleId, bool isReturned = false, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Permet de savoir si une fiche véhicule a déjà été créée dans ebis pour un véhicule donné
        /// </summary>
        /// <param name="pantheonCustomerId">identifiant du client</param>
        /// <param name="vehicleId">identifiant du véhicule</param>
        /// <param name="cancellationToken">token d'annulation</param>
        Task<bool> VehicleSheetExist(short pantheonCustomerId, int vehicleId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer les organisations de listes d'identifiants de véhicules
        /// </summary>
        /// <param name="pantheonCustomerId">identifiant du client</param>
        /// <param name="vehicleRegistrationIds">identifiants des véhicules (Registration Ids)</param>
        /// <param name="cancellationToken">token d'annulation</param>
        Task<Dictionary<int, string>> GetOrganizationsFromRegistrationIds(short pantheonCustomerId, List<int> vehicleRegistrationIds, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer toutes les véhicules non connectés
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="organizationId">Id d'organisation pour un client partagé</param>
        /// <param name="cancellationToken">Token</param>
        /// <returns>Retourne la liste des véhicules non connectés avec leurs informations (nom, date de contrat, taux d'utilisation)</returns>
        Task<List<UnconnectedVehicleInformation>> ListUnconnectedVehicles(short pantheonCustomerId, Guid? organizationId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer les véhicules équipés d'un boitier à clef
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="organizationId">Id d'organisation pour un client partagé</param>
        /// <param name="cancellationToken">Token</param>
        /// <returns>Retourne le nombre de véhicules équipés d'un boitier à clef</returns>
        Task<int> CountKeyCabinetVehicles(short pantheonCustomerId, Guid? organizationId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer les sites contenant des véhicules appartenant au client
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="cancellationToken">Token</param>
        /// <returns>Retourne la liste des sites contenant des véhicules du client</returns>
        Task<List<Parking>> ListParkingFromClient(short pantheonCustomerId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer les positions LORMEVEX des locations ainsi que le nom du site (Parking.Name)
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="locationIds">Identifiants d'emplacements LORMEVEX</param>
        Task<List<KeyValuePair<Location, string>>> ListLocationWithOrganization(short pantheonCustomerId, List<int> locationIds, CancellationToken? cancellationToken = default);
    }
}
