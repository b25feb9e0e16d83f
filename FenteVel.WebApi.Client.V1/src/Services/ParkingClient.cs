/*
 * Calls the parking routes under "V1/Services/Parking" through the inherited WebApiClient and
 * deserializes each JSON reply into Parking objects. Parkings can be looked up by id, by name, or
 * by coordinates together with a name. CreateOrUpdate posts the parking as the body with the
 * customer id in the route. Constructors choose between login and password or a token with its
 * expiry; both use the same route.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System;
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System.Threading;
using System.Web;

namespace FenteVel.WebApi.Client.V1.Services
{
    public class ParkingClient : BaseClient, IParkingClient
    {
        public ParkingClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V1/Services/Parking", login, password, forwardedFor) { }

        public ParkingClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/Services/Parking", token, tokenExpiration, forwardedFor) { }

        /// <summary>
        /// List all Parking of the specified customer
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <returns>The list of the parkings</returns>
        public async Task<List<Parking>> List(short pantheonCustomerId, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<List<Parking>>(await WebApiClient.Get("List", pantheonCustomerId.ToString(CultureInfo.InvariantCulture)));

        /// <summary>
        /// Return the specified parking
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <param name="parkingId">The ID of the parking</param>
        /// <returns>The specified parking</returns>
        public async Task<Parking> Get(short pantheonCustomerId, Guid parkingId, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<Parking>(await WebApiClient.Get("Get", cancellationToken, pantheonCustomerId.ToString(), parkingId.ToString()));

        /// <summary>
        /// Uses GetFromQuery with no cancellation token; the name travels URL-encoded in the query
        /// string, e.g. customer 12 and "Lot A" give "/12?parkingName=Lot+A".
        /// </summary>
        public async Task<Parking> GetFromName(short pantheonCustomerId, string name)
            => JsonSerializerExtended.Deserialize<Parking>(await WebApiClient.GetFromQuery("GetFromName", $"/{pantheonCustomerId}?parkingName={HttpUtility.UrlEncode(name)}"));

        /// <summary>
        /// Latitude and longitude are integers sent as path segments with the customer id. The name
        /// follows them as a path segment without URL encoding, unlike GetFromName.
        /// </summary>
        public async Task<Parking> GetFromGeolocationAndName(short pantheonCustomerId, int latitude, int longitude, string name, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<Parking>(await WebApiClient.Get("GetFromGeolocationAndName", cancellationToken, pantheonCustomerId.ToString(), latitude.ToString(), longitude.ToString(), name));

        /// <summary>
        /// The customer id is part of the route string, so customer 12 posts to
        /// "CreateOrUpdate/12". The reply is deserialized as the resulting Parking.
        /// </summary>
        public async Task<Parking> CreateOrUpdate(short pantheonCustomerId, Parking itemToCreateOrUpdate, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<Parking>(await WebApiClient.Post($"CreateOrUpdate/{pantheonCustomerId}", itemToCreateOrUpdate, cancellationToken));
    }
}
