using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Threading.Tasks;
using System.Threading;
using FenteVel.Entities;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client for the V1/ElectricRechargingStationRoute route; unlike most clients here, the route
    /// name has a "Route" suffix, and it must stay that way to match the server.
    /// </summary>
    public class ElectricRechargingStationClient : BaseClient, IElectricRechargingStationClient
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseUri">Uri of the Web Api.</param>
        /// <param name="login">Login to use for Basic Authentification.</param>
        /// <param name="password">Password to use for Basic Authentification.</param>
        /// <param name="forwardedFor">For as string. May be null. Not require to be encoded</param>
        public ElectricRechargingStationClient(string baseUri, string login, string password, string forwardedFor = default) : base(baseUri, @"V1/ElectricRechargingStationRoute", login, password, forwardedFor)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseUri">Uri of the Web Api.</param>
        /// <param name="token">Authentification Token.</param>
        /// <param name="tokenExpiration">Expiration date of the Authentification Token.</param>
        /// <param name="forwardedFor">For as string. May be null. Not require to be encoded</param>
        public ElectricRechargingStationClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = default) : base(baseUri, @"V1/ElectricRechargingStationRoute", token, tokenExpiration, forwardedFor)
        {
        }
        #endregion

        public async Task<ElectricRechargingStation> GetByLocationId(int locationId, CancellationToken? cancellationToken = default)
        {
            // The location id is sent as a path segment in the current culture's integer form,
            // which for an int has no group separators.
            return JsonSerializerExtended.Deserialize<ElectricRechargingStation>(await WebApiClient.Get(nameof(GetByLocationId), cancellationToken, locationId.ToString()));
        }
    }
}
