using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System.Threading;

namespace FenteVel.WebApi.Client.V1.Services
{
    /// <summary>
    /// This client manages electric recharging stations in batches. Every call posts a list and,
    /// where there is a result, reads it back as a dictionary of ids.
    /// </summary>
    public class ElectricRechargingStationClient : BaseClient, IElectricRechargingStationClient
    {
        /// <summary>
        /// Every call is routed under "V1/Services/ElectricRechargingStation" and authenticates
        /// with a login and password.
        /// </summary>
        public ElectricRechargingStationClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V1/Services/ElectricRechargingStation", login, password, forwardedFor) { }

        /// <summary>
        /// This variant authenticates with an existing token and its expiration time instead of
        /// credentials. The route is the same.
        /// </summary>
        public ElectricRechargingStationClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/Services/ElectricRechargingStation", token, tokenExpiration, forwardedFor) { }

        /// <summary>
        /// Create a list of electric recharging station
        /// </summary>
        /// <param name="electricRechargingStations">The list of electric recharging station to create</param>
        /// <returns>Dictionary: key =  Recharging Station Id(i.e. : PDC1234) </returns>
        public async Task<Dictionary<string, Guid>> CreateList(List<ElectricRechargingStation> electricRechargingStations, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<Dictionary<string, Guid>>(await WebApiClient.Post("CreateList", electricRechargingStations, cancellationToken));

        /// <summary>
        /// Update a list of electric recharging station
        /// </summary>
        /// <param name="electricRechargingStations">The list of electric recharging station to update</param>
        /// <returns>Dictionary: key =  Electric Recharging Station Serial Number and value = ElectricRechargingStation Id </returns>
        public async Task<Dictionary<string, Guid>> UpdateList(List<ElectricRechargingStation> electricRechargingStations, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<Dictionary<string, Guid>>(await WebApiClient.Post("UpdateList", electricRechargingStations, cancellationToken));

        /// <summary>
        /// Remove a list of electric recharging station
        /// </summary>
        public async Task RemoveList(List<Guid> electricRechargingStationIds, bool withLocation = true, CancellationToken? cancellationToken = default)
            => await WebApiClient.Post("RemoveList", electricRechargingStationIds, cancellationToken, withLocation.ToString());

        /// <summary>
        /// It posts the same payload and reads the same dictionary shape as CreateList, but sends
        /// them to the separate "CreateListWithExistingLocation" route.
        /// </summary>
        public async Task<Dictionary<string, Guid>> CreateListWithExistingLocation(List<ElectricRechargingStation> electricRechargingStations, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<Dictionary<string, Guid>>(await WebApiClient.Post("CreateListWithExistingLocation", electricRechargingStations, cancellationToken));
    }
}
