using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client for the V1/Inventory route: create or update, read by id, list per booking and
    /// average ratings per vehicle.
    /// </summary>
    public class InventoryClient : BaseClient, IInventoryClient
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseUri">Uri of the Web Api.</param>
        /// <param name="login">Login to use for Basic Authentification.</param>
        /// <param name="password">Password to use for Basic Authentification.</param>
        /// <param name="forwardedFor">For as string. May be null. Not require to be encoded</param>
        public InventoryClient(string baseUri, string login, string password, string forwardedFor = default) : base(baseUri, @"V1/Inventory", login, password, forwardedFor)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseUri">Uri of the Web Api.</param>
        /// <param name="token">Authentification Token.</param>
        /// <param name="tokenExpiration">Expiration date of the Authentification Token.</param>
        /// <param name="forwardedFor">For as string. May be null. Not require to be encoded</param>
        public InventoryClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = default) : base(baseUri, @"V1/Inventory", token, tokenExpiration, forwardedFor)
        {
        }
        #endregion

        public async Task<Inventory> CreateOrUpdate(Inventory inventory, CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<Inventory>(await WebApiClient.Post("CreateOrUpdate", inventory, cancellationToken));
        }

        public async Task<Inventory> GetInventory(Guid inventoryId, CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<Inventory>(await WebApiClient.Get(nameof(GetInventory), cancellationToken, inventoryId.ToString()));
        }

        /// <summary>
        /// A booking can have several inventories, so the list may be empty if the service returns
        /// an empty JSON array.
        /// </summary>
        public async Task<List<Inventory>> ListFromBooking(Guid bookingId, CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<List<Inventory>>(await WebApiClient.Get(nameof(ListFromBooking), cancellationToken, bookingId.ToString()));
        }

        /// <summary>
        /// Ratings come back keyed by name with decimal averages, so fractional values such as 3.5
        /// are kept without rounding.
        /// </summary>
        public async Task<Dictionary<string, decimal>> GetAverageRatings(Guid vehicleId, CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<Dictionary<string, decimal>>(await WebApiClient.Get(nameof(GetAverageRatings), cancellationToken, vehicleId.ToString()));
        }
    }
}
