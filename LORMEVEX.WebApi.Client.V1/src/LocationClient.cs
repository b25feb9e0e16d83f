using LORMEVEX.BusinessObject;
using LORMEVEX.Entities;
using DaldeZo.Library.WebApi.Client;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;

namespace LORMEVEX.WebApi.Client.V1
{
    /// <summary>
    /// The location client
    /// </summary>
    public class LocationClient : BaseClient, ILocationClient
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LocationClient" /> class.
        /// </summary>
        /// <param name="baseUri">The base URI.</param>
        /// <param name="login">The login.</param>
        /// <param name="password">The password.</param>
        public LocationClient(string baseUri, string login, string password) : base(baseUri, "V1/Location", login, password)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LocationClient" /> class.
        /// </summary>
        /// <param name="baseUri">The base URI.</param>
        /// <param name="login">The login.</param>
        /// <param name="password">The password.</param>
        /// <param name="token">The token.</param>
        /// <param name="tokenExpiration">The token expiration.</param>
        public LocationClient(string baseUri, string login, string password, string token, System.DateTime tokenExpiration) : base(baseUri, "V1/Location", login, password, token, tokenExpiration)
        {
        }

        /// <summary>
        /// Lists the specified pantheon customer identifier.
        /// </summary>
        /// <returns></returns>
        public async Task<List<LocationBase>> List()
        {
            // With no arguments, no customer filter is sent.
            return JsonSerializer.Deserialize<List<LocationBase>>(await WebApiClient.Get("List"));
        }

        /// <summary>
        /// Gets the location list for a pantheon customer.
        /// </summary>
        /// <param name="pantheonCustomerId">The identifier.</param>
        /// <returns></returns>
        public async Task<List<LocationBase>> List(short pantheonCustomerId)
        {
            // The customer id is the only path segment. This keeps it apart from the overloads
            // below, which add more segments to the same "List" action.
            return JsonSerializer.Deserialize<List<LocationBase>>(await WebApiClient.Get("List", pantheonCustomerId.ToString()));
        }

        /// <summary>
        /// Lists the specified pantheon customer identifier.
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <param name="deleted">if set to <c>true</c> [deleted].</param>
        /// <returns></returns>
        public async Task<List<LocationBase>> List(short pantheonCustomerId, bool deleted)
        {
            // bool.ToString gives "True" or "False", and that is the text the server gets as the
            // deleted flag segment.
            return JsonSerializer.Deserialize<List<LocationBase>>(await WebApiClient.Get("List", pantheonCustomerId.ToString(), deleted.ToString()));
        }

        /// <summary>
        /// The segment order is customer, deleted, active. The server matches by position, so
        /// reordering the arguments changes the meaning without any error.
        /// </summary>
        public async Task<List<LocationBase>> List(short pantheonCustomerId, bool deleted, bool active)
        {
            return JsonSerializer.Deserialize<List<LocationBase>>(await WebApiClient.Get("List", pantheonCustomerId.ToString(), deleted.ToString(), active.ToString()));
        }

        /// <summary>
        /// Gets the location from identifier list.
        /// </summary>
        /// <param name="listId">The list id.</param>
        /// <returns></returns>
        public async Task<List<LocationBase>> List(List<int> listId)
        {
            // The ids go in the body, so a long list does not lengthen the URL. Any customer
            // filtering is left to the server.
            return JsonSerializer.Deserialize<List<LocationBase>>(await WebApiClient.Post("ListFromIdList", listId));
        }

        /// <summary>
        /// Gets the location by location type.
        /// </summary>
        /// <param name="locationType">Type of the location.</param>
        /// <returns></returns>
        public async Task<List<LocationBase>> List(LocationTypeEntityEnum locationType)
        {
            // The type is sent by member name, as described for enums in the service client.
            return JsonSerializer.Deserialize<List<LocationBase>>(await WebApiClient.Get("ListFromLocationType", locationType.ToString()));
        }

        /// <summary>
        /// Searches the specified search parameter.
        /// </summary>
        /// <param name="searchParameter">The search parameter.</param>
        /// <returns></returns>
        public async Task<KeyValuePair<int, List<Location>>> Search(LocationSearchParameter searchParameter)
        {
            // The result is a pair: an int key and a list of full location records. Both are read
            // from one JSON object with Key and Value members.
            return JsonSerializer.Deserialize<KeyValuePair<int, List<Location>>>(await WebApiClient.Post("Search", searchParameter));
        }

        /// <summary>
        /// Gets the location.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public async Task<Location> Get(int id)
        {
            // Only the id is sent; this client has no customer-scoped Get.
            return JsonSerializer.Deserialize<Location>(await WebApiClient.Get("Get", id.ToString()));
        }

        /// <summary>
        /// Creates or updates the specified item to create or update.
        /// </summary>
        /// <param name="itemToCreateOrUpdate">The item to create or update.</param>
        /// <returns></returns>
        public async Task<Location> CreateOrUpdate(Location itemToCreateOrUpdate)
        {
            // Like the service client, this wraps the item with this client's login, so the server
            // receives the acting login alongside the location.
            return JsonSerializer.Deserialize<Location>(await WebApiClient.Post("CreateOrUpdate", new KeyValuePair<Location, string>(itemToCreateOrUpdate, Login)));
        }

        /// <summary>
        /// Gets the distance and time between locations.
        /// </summary>
        /// <param name="startLocationId">The start location identifier.</param>
        /// <param name="destinationLocationId">The destination location identifier.</param>
        /// <param name="maxDistance">The maximum distance.</param>
        /// <param name="distanceUnit">The distance unit.</param>
        /// <param name="roundtrip">if set to <c>true</c> [roundtrip].</param>
        /// <returns></returns>
        public async Task<DistanceTime> GetDistanceAndTimeBetweenLocations(int startLocationId, int destinationLocationId, int maxDistance = 0, DistanceUnit distanceUnit = DistanceUnit.Kilometer, bool roundtrip = false)
        {
            // All five values are positional path segments. The defaults of 0, Kilometer and false
            // are sent explicitly, so the server always receives the full set.
            return JsonSerializer.Deserialize<DistanceTime>(await WebApiClient.Get("GetDistanceAndTimeBetweenLocations", startLocationId.ToString(), destinationLocationId.ToString(), maxDistance.ToString(), distanceUnit.ToString(), roundtrip.ToString()));
        }

        /// <summary>
        /// Gets the distance and time between two points.
        /// </summary>
        /// <param name="start">The start.</param>
        /// <param name="destination">The destination.</param>
        /// <param name="maxDistance">The maximum distance.</param>
        /// <param name="distanceUnit">The distance unit.</param>
        /// <param name="roundtrip">if set to <c>true</c> [roundtrip].</param>
        /// <returns></returns>
        public async Task<DistanceTime> GetDistanceAndTimeBetweenPoints(KeyValuePair<decimal, decimal> start, KeyValuePair<decimal, decimal> destination, int maxDistance = 0, DistanceUnit distanceUnit = DistanceUnit.Kilometer, bool roundtrip = false)
        {
            // Start comes first and destination second. The server receives an ordered two-element
            // list, so swapping them reverses the direction of travel.
            var listPoint = new List<KeyValuePair<decimal, decimal>> { start, destination };
            // The options are put into the action path and the points into the body. Each point is
            // a decimal pair, sent as a JSON object with Key and Value members.
            return JsonSerializer.Deserialize<DistanceTime>(await WebApiClient.Post("GetDistanceAndTimeBetweenPoints/" + maxDistance.ToString() + "/" + distanceUnit.ToString() + "/" + roundtrip.ToString(), listPoint));
        }

        /// <summary>
        /// Gets the distance and time between point and location.
        /// </summary>
        /// <param name="locationId">The location identifier.</param>
        /// <param name="point">The point.</param>
        /// <param name="maxDistance">The maximum distance.</param>
        /// <param name="distanceUnit">The distance unit.</param>
        /// <param name="roundtrip">if set to <c>true</c> [roundtrip].</param>
        /// <returns></returns>
        public async Task<DistanceTime> GetDistanceAndTimeBetweenPointAndLocation(int locationId, KeyValuePair<decimal, decimal> point, int maxDistance = 0, DistanceUnit distanceUnit = DistanceUnit.Kilometer, bool roundtrip = false)
        {
            // The location id is first in the path, followed by the same option segments as the
            // point-to-point call. A single point is sent as the body.
            return JsonSerializer.Deserialize<DistanceTime>(await WebApiClient.Post("GetDistanceAndTimeBetweenPointAndLocation/" + locationId.ToString() + "/" + maxDistance.ToString() + "/" + distanceUnit.ToString() + "/" + roundtrip.ToString(), point));
        }

        /// <summary>
        /// Lists the location.
        /// </summary>
        /// <param name="listId">The list identifier.</param>
        /// <returns></returns>
        public async Task<List<Location>> ListLocation(List<int> listId)
        {
            // This returns full location records, unlike the List overloads, which return base
            // records.
            return JsonSerializer.Deserialize<List<Location>>(await WebApiClient.Post("ListLocation", listId));
        }

        /// <summary>
        /// Lists from customer.
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <param name="locationTypes">The types.</param>
        /// <param name="deleted">if set to <c>true</c> [deleted].</param>
        /// <param name="active">The active.</param>
        /// <returns></returns>
        public async Task<List<LocationBase>> List(short pantheonCustomerId, List<LocationTypeEntityEnum> locationTypes, bool deleted, bool? active)
        {
            // The types list goes in the body. A null active flag is sent as the literal segment
            // "NULL", so the URL always has the same number of segments; otherwise the server
            // could not tell "no filter" apart from a missing argument.
            return JsonSerializer.Deserialize<List<LocationBase>>(await WebApiClient.Post("ListFromCustomer", locationTypes, pantheonCustomerId.ToString(), deleted.ToString(), active.HasValue ? active.Value.ToString() : "NULL"));
        }

        /// <summary>
        /// Lists the light.
        /// </summary>
        /// <param name="searchParameter">The search parameter.</param>
        /// <returns></returns>
        public async Task<List<LocationCoordinates>> ListLight(LocationSearchParameter searchParameter)
        {
            // This returns only coordinate records for the same search parameter that Search
            // takes.
            return JsonSerializer.Deserialize<List<LocationCoordinates>>(await WebApiClient.Post("ListLight", searchParameter));
        }
    }
}
