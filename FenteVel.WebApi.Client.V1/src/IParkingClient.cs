using FenteVel.BusinessObject;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface IParkingClient : IBaseClient
    {
        /// <summary>
        /// Liste tous les parkings si l'organisation à l'option publique et les parkings de cette système d'informations
        /// </summary>
        /// <param name="organizationId"></param>
        /// <param name="isDeleted"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<Parking>> List(System.Guid organizationId, bool? isDeleted = default, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste les parkings avec les véhicule
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<Parking>> ListParkingWithVehicles(CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste les parkings avec les véhicule
        /// </summary>
        /// <param name="organizationId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<Parking>> ListParkingWithVehicles(Guid organizationId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste des parkings pour le systeme d'informations actuel
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<Parking>> List(CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste des parking actifs pour l'organisation du personne connectée
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<Parking>> ListActive(CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste des parking actifs pour une organisation
        /// </summary>
        /// <param name="organizationId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<Parking>> ListActive(Guid organizationId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste des parking actifs d'une organisation ou pour l'organisation de la personne connecté avec la liste des tarifs avec les réservations
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<Parking>> ListActiveWithBooking(Guid? organizationId, bool onlyMaintenances = false, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste des parking actifs d'une organisation ou pour l'organisation de la personne connecté avec le nombre d'abonné
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<Parking>> ListWithSubscribers(CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste des parking actifs d'une organisation avec le nombre d'abonné
        /// </summary>
        /// <param name="organizationId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<Parking>> ListWithSubscribers(Guid organizationId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste des parking pour les places en cours de stationnement
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<Parking>> ListCurrentParking(CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste des parking pour les places en cours de stationnement pour les statistiques
        /// </summary>
        /// <param name="lormevexLocationIds">Liste des lieux LORMEVEX ou l'on filtre</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<Parking>> ListCurrentParkingForStatistics(List<int> lormevexLocationIds, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir un parking
        /// </summary>
        /// <param name="parkingId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Parking> GetParking(Guid parkingId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir Id de l'organisation anonyme propriétaire du parking
        /// </summary>
        /// <param name="locationId"></param>
        /// <param name="pantheonCustomerId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Guid> GetOrganizationId(int locationId, short pantheonCustomerId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir l'historique du parking en HTML
        /// </summary>
        /// <param name="parkingId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<string> GetHistory(Guid parkingId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Créer ou mettre à jour
        /// </summary>
        /// <param name="itemToCreateOrUpdate"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Parking> CreateOrUpdate(Parking itemToCreateOrUpdate, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Créer ou mettre à jour un parking
        /// </summary>
        /// <param name="organizationId"></param>
        /// <param name="locationId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task CreateOrUpdate(System.Guid organizationId, int locationId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste des parking pour les places en cours de stationnement pour le module réservation
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<Parking>> ListCurrentParkingForBooking(CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir une liste des parkings selon des paramètres de recherche
        /// </summary>
        /// <param name="parkingSearchParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<Parking>> Search(ParkingSearchParameter parkingSearchParameter, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir les lieux à partir de l'API d'Azure
        /// </summary>
        /// <param name="search"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<LocationBase>> GetSearchLocationFromAzureMap(string search, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Créer ou récupérer un lieu à partir d'une adresse
        /// </summary>
        /// <param name="freeDestinationParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<int?> CreateOrGetLocationIdFromAddress(FreeDestinationParameter freeDestinationParameter, CancellationToken? cancellationToken = default);

        #region LORMEVEX

        /// <summary>
        /// Get the location with the locationId<br/>
        /// This location is from lormevex webapi<br/>
        /// </summary>
        /// <returns>A <see cref="Location"/> that containt the infos for the matching location</returns>
        Task<Location> GetLocationFromLocationId(int locationId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Get the distance and time between 2 locations
        /// </summary>
        /// <remarks>Use the V2 instead in order to support other measurment systems</remarks> 
        [System.Obsolete("Use the V2 instead in order to support other measurment systems")]
        Task<DistanceTime> GetDistanceAndTimeBetweenLocations(int startLocationId, int destinationLocationId, int maxDistance = 0, DistanceUnit distanceUnit = default, bool roundtrip = false, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Get the distance and time between a start location and a point
        /// </summary>
        /// <remarks>Use the V2 instead in order to support other measurment systems</remarks> 
        [System.Obsolete("Use the V2 instead in order to support other measurment systems")]
        Task<DistanceTime> GetDistanceAndTimeBetweenPointAndLocation(int startLocationId, KeyValuePair<decimal, decimal> point, int maxDistance = 0, DistanceUnit distanceUnit = default, bool roundtrip = false, CancellationToken? cancellationToken = null);

        #endregion LORMEVEX

        /// <summary>
        /// Liste des parkings (avec les tarifs) depuis le Id du lieu
        /// </summary>
        /// <param name="locationId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Parking> GetParkingFromLocationId(int locationId, CancellationToken? cancellationToken = default);
    }
}
