using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1.Services
{
    /// <summary>
    /// CreateList and UpdateList return only the successful items, keyed by string. Any input
    /// missing from the dictionary was not applied. RemoveList also deletes the associated location
    /// unless withLocation is false.
    /// </summary>
    public interface IElectricRechargingStationClient : IBaseClient
    {
        /// <summary>
        /// Permet de créer une liste de borne de recharges électrique
        /// </summary>
        /// <param name="electricRechargingStations">Liste de bornes à créer</param>
        /// <returns>Les identifiants des créations réussies</returns>
        Task<Dictionary<string, Guid>> CreateList(List<ElectricRechargingStation> electricRechargingStations, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de mettre à jour une liste de borne de recharges électrique
        /// </summary>
        /// <param name="electricRechargingStations">Liste de bornes à mettre à jour</param>
        /// <returns>Les identifiants des modifications réussies</returns>
        Task<Dictionary<string, Guid>> UpdateList(List<ElectricRechargingStation> electricRechargingStations, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de supprimer une liste de borne de recharges électrique
        /// </summary>
        /// <param name="electricRechargingStationIds">backoffice id des bornes</param>
        /// <param name="withLocation">Indique si l'on souhaite supprime la location associée aux bornes</param>
        Task RemoveList(List<Guid> electricRechargingStationIds, bool withLocation = true, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Same result shape as CreateList: a string key mapped to the Guid of each station that
        /// was created.
        /// </summary>
        Task<Dictionary<string, Guid>> CreateListWithExistingLocation(List<ElectricRechargingStation> electricRechargingStations, CancellationToken? cancellationToken = default);
    }
}
