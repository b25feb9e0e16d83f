using FenteVel.BusinessObject;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using UnitsNet;

namespace FenteVel.WebApi.Client.V2
{
    /// <summary>
    /// Most members are scoped by organization or location rather than by customer id.
    /// GetOrganizationId is the exception: it takes the location id first, then the customer id.
    /// CreateOrUpdate for a Parking applies either all the sites sent or none of them. GetHistory
    /// returns null when no history exists. Distances come back as a UnitsNet Length, so read them
    /// in an explicit unit. The point parameter is a pair of decimals. List defaults isDeleted to
    /// false, so archived sites are left out unless the caller asks for them.
    /// </summary>
    public interface IParkingClient : IBaseClient
    {
        /// <summary>
        /// Permet de récupérer un parking
        /// </summary>
        /// <param name="organizationId">identifiant de l'organization</param>
        /// <param name="isDeleted">indique si l'on souhaite récupérer les archivés ou non</param>
        /// <returns>Retourne la liste des sites d'une organization</returns>
        Task<List<Parking>> List(Guid organizationId, bool? isDeleted = false, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer les parkings
        /// </summary>
        /// <returns>Retourne la liste des sites d'une organization- web api v2</returns>
        Task<List<Parking>> ListParkingWithVehicles(CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer les parkings
        /// </summary>
        /// <param name="organizationId">identifiant de l'organization pour v2</param>
        /// <returns>Retourne la liste des sites d'une organization- web api v2</returns>
        Task<List<Parking>> ListParkingWithVehicles(Guid organizationId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer les parkings (ordre aléatoire à l'heure actuelle)
        /// </summary>
        /// <returns>Retourne la liste des sites d'une organization</returns>
        Task<List<Parking>> List(CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer les parkings Actifs
        /// </summary>
        /// <returns>Retourne la liste des sites d'une organization</returns>
        Task<List<Parking>> ListActive(CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer les parkings Actifs
        /// </summary>
        /// <param name="organizationId">Identifiant de l'organisation</param>
        /// <returns>Retourne la liste des sites d'une organization</returns>
        Task<List<Parking>> ListActive(Guid organizationId, CancellationToken? cancellationToken = default);


        /// <summary>
        /// Permet de récupérer les parkings Actifs ordonnë selon les booking dans les 30 derniers jours
        /// </summary>
        /// <param name="organizationId">Identifiant de l'organisation</param>
        /// <param name="onlyMaintenances">Spécifie si l'on souhaite seulement les bookings de type maintenance</param>
        /// <returns>Retourne la liste des sites d'une organization</returns>
        Task<List<Parking>> ListActiveWithBooking(Guid? organizationId, bool onlyMaintenances = false, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Retourne la liste des emplacements avec des souscriptions
        /// </summary>
        Task<List<Parking>> ListWithSubscribers(CancellationToken? cancellationToken = default);


        /// <summary>
        /// Retourne la liste des emplacements avec des souscriptions
        /// </summary>
        /// <param name="organizationId">Identifiant de l'organisation</param>
        Task<List<Parking>> ListWithSubscribers(Guid organizationId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer les informations d'un site (Parking)
        /// </summary>
        /// <returns>Retourne les sites actuels d'un véhicule en cas de plusieurs sites (géofence)</returns>
        Task<List<Parking>> ListCurrentParking(CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Permet de récupérer les positions des véhicules à un instant T
        /// </summary>
        /// <param name="lormevexLocationIds">identifiants des emplacements des parkings</param>
        /// <returns>Retourne la liste contenant les positions des véhicules</returns>
        Task<List<Parking>> ListCurrentParkingForStatistics(List<int> lormevexLocationIds, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer les informations d'un site (Parking)
        /// </summary>
        /// <param name="parkingId">id du site</param>
        /// <returns>Retourne les informations d'un site</returns>
        Task<Parking> GetParking(Guid parkingId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer l'identifiant de l'organisation grâce à l'emplacement
        /// </summary>
        /// <param name="locationId">Identifiant de l'emplacement</param>
        /// <returns>Retourne l'identifiant de l'organisation</returns>
        Task<Guid> GetOrganizationId(int locationId, short pantheonCustomerId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer l'historique (input par l'utilisateur) lors de l'édition d'un site
        /// </summary>
        /// <param name="parkingId">identifiant du site</param>
        /// <returns>Retourne une chaine de caractères en JSON correspondant aux informations du site, null si pas d'historique existant</returns>
        Task<string> GetHistory(Guid parkingId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de créer ou modifier un (ou plusieurs) site  (launch 50/50 fois)
        /// Si un des sites est invalide aucuns des sites envoyés sont pris en compte. Attention à la bonne création des sites d'aéroports s'il y en a un(ou plusieurs)
        /// </summary>
        /// <param name="itemToCreateOrUpdate">informations du site à créer ou modifier</param>
        Task<Parking> CreateOrUpdate(Parking itemToCreateOrUpdate, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Permet de créer ou modifier un site via un organisationId et un location id
        /// </summary>
        /// <param name="organizationId">identifiant de l'organisation</param>
        /// <param name="locationId">identifiant de la localisation</param>
        Task CreateOrUpdate(Guid organizationId, int locationId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer les emplacements pouvant avoir des réservations actuelles ou dans le futur
        /// </summary>
        /// <returns>Retourne la liste des sites pouvant être actuellement réservés</returns>
        Task<List<Parking>> ListCurrentParkingForBooking(CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer les informations d'un site (Parking) avec le LocationId
        /// </summary>
        /// <param name="locationId">id du site</param>
        /// <returns>Retourne les informations d'un site</returns>
        Task<Location> GetLocationFromLocationId(int locationId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer la distance et le temps de trajet entre deux emplacements
        /// </summary>
        /// <param name="startLocationId">id du site</param>
        /// <param name="destinationLocationId">Location Id de la destination</param>
        /// <param name="roundtrip">Retourne la distance en mode aller-retour</param>
        /// <returns>Retourne la distance et le temps de trajet</returns>
        Task<KeyValuePair<Length, TimeSpan>> GetDistanceAndTimeBetweenLocations(int startLocationId, int destinationLocationId, bool roundtrip = false, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer la distance et le temps de trajet entre un emplacement et un point
        /// </summary>
        /// <param name="startLocationId">id du site</param>
        /// <param name="point">Point de la destination</param>
        /// <returns>Retourne la distance et le temps de trajet</returns>
        Task<KeyValuePair<Length, TimeSpan>> GetDistanceAndTimeBetweenPointAndLocation(int startLocationId, KeyValuePair<decimal, decimal> point, bool roundtrip = false, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer les informations d'un site (Parking) avec le LocationId
        /// </summary>
        /// <param name="locationId">identifiant de l'emplacement du site</param>
        Task<Parking> GetParkingFromLocationId(int locationId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Recherche des stations sur un point et un rayon
        /// </summary>
        /// <param name="parkingSearchParameter">Informations de recherche</param>
        /// <param name="cancellationToken">Le cancellation token</param>
        /// <returns>La liste des sites par filtre</returns>
        Task<List<Parking>> Search(BusinessObject.ParkingSearchParameter parkingSearchParameter, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Récupère les copies des objets localisations d'Azure Map à partir d'une recherche
        /// </summary>
        /// <param name="search">texte de recherche pour aller récupérer les Locations AzureMap</param>
        /// <param name="cancellationToken">token d'annulation</param>
        /// <returns>la liste des suggestions d'adresses en fonction de la recherche</returns>
        Task<List<LocationBase>> GetSearchLocationFromAzureMap(string search, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Renvoie l'identifiant de la position créée.
        /// </summary>
        /// <param name="freeDestinationParameter">paramètres de la position à créer ou à récupérer</param>
        /// <param name="cancellationToken">token d'annulation</param>
        /// <returns>Identifiant de l'emplacement créé ou récupéré</returns>
        Task<int?> CreateOrGetLocationIdFromAddress(FreeDestinationParameter freeDestinationParameter, CancellationToken? cancellationToken = default);
    }
}
