using LORMEVEX.BusinessObject;
using LORMEVEX.Entities;
using DaldeZo.Library.WebApi.Client;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;
using System.Threading.Tasks;
using System.Web;

namespace LORMEVEX.WebApi.Client.V1.Admin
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
        public LocationClient(string baseUri, string login, string password) : base(baseUri, "V1/e-pi/Location", login, password)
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
        public LocationClient(string baseUri, string login, string password, string token, System.DateTime tokenExpiration) : base(baseUri, "V1/e-pi/Location", login, password, token, tokenExpiration)
        {
        }

        /// <summary>
        /// Lists the specified list identifier.
        /// </summary>
        /// <param name="listId">The list id.</param>
        /// <returns></returns>
        public async Task<List<LocationBase>> List(List<int> listId)
        {
            // The ids are sent in the body of the administration route's ListFromIdList action.
            return JsonSerializer.Deserialize<List<LocationBase>>(await WebApiClient.Post("ListFromIdList", listId));
        }

        /// <summary>
        /// Lists from customer.
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <returns></returns>
        public async Task<List<LocationBase>> List(short pantheonCustomerId)
        {
            // On this route, customer listing uses the "ListFromCustomer" action; the other client
            // uses "List" for the same arguments.
            return JsonSerializer.Deserialize<List<LocationBase>>(await WebApiClient.Get("ListFromCustomer", pantheonCustomerId.ToString()));
        }

        /// <summary>
        /// Lists from customer.
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <param name="deleted">if set to <c>true</c> [deleted].</param>
        /// <returns></returns>
        public async Task<List<LocationBase>> List(short pantheonCustomerId, bool deleted)
        {
            // The deleted flag is appended as "True" or "False" after the customer id.
            return JsonSerializer.Deserialize<List<LocationBase>>(await WebApiClient.Get("ListFromCustomer", pantheonCustomerId.ToString(), deleted.ToString()));
        }

        /// <summary>
        /// Lists the specified pantheon customer identifier.
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <param name="locationType">The ws location types.</param>
        /// <param name="deleted">if set to <c>true</c> [deleted].</param>
        /// <returns></returns>
        public async Task<List<LocationBase>> List(short pantheonCustomerId, LocationTypeEntityEnum locationType, bool deleted)
        {
            // The order is customer, type name, deleted. The overload below adds active as a
            // fourth segment, and the server distinguishes the two by segment count.
            return JsonSerializer.Deserialize<List<LocationBase>>(await WebApiClient.Get("ListFromCustomer", pantheonCustomerId.ToString(), locationType.ToString(), deleted.ToString()));
        }

        /// <summary>
        /// Lists from customer.
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <param name="locationType">Type of the location.</param>
        /// <param name="deleted">if set to <c>true</c> [deleted].</param>
        /// <param name="active">if set to <c>true</c> [active].</param>
        /// <returns></returns>
        public async Task<List<LocationBase>> List(short pantheonCustomerId, LocationTypeEntityEnum locationType, bool deleted, bool active)
        {
            // Every argument is positional, so the active flag must stay last.
            return JsonSerializer.Deserialize<List<LocationBase>>(await WebApiClient.Get("ListFromCustomer", pantheonCustomerId.ToString(), locationType.ToString(), deleted.ToString(), active.ToString()));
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
            // A null active flag becomes the text "NULL", so the server sees a fixed number of
            // segments whether or not active was given.
            return JsonSerializer.Deserialize<List<LocationBase>>(await WebApiClient.Post("ListFromCustomer", locationTypes, pantheonCustomerId.ToString(), deleted.ToString(), active.HasValue ? active.Value.ToString() : "NULL"));
        }

        /// <summary>
        /// Lists the specified pantheon customer identifier.
        /// </summary>
        /// <returns></returns>
        public async Task<List<LocationBase>> List()
        {
            // No customer segment is sent.
            return JsonSerializer.Deserialize<List<LocationBase>>(await WebApiClient.Get("List"));
        }

        /// <summary>
        /// Lists for geoloc.
        /// </summary>
        /// <param name="customerId">The customer identifier.</param>
        /// <param name="latitude">The latitude.</param>
        /// <param name="longitude">The longitude.</param>
        /// <returns>
        ///   <br />
        /// </returns>
        public async Task<List<LocationBase>> ListForGeoloc(short customerId, double latitude, double longitude)
        {
            // Invariant culture always writes a '.' decimal separator. Under a culture such as
            // French, 1.5 would otherwise become "1,5", and the server would read a different
            // path.
            return JsonSerializer.Deserialize<List<LocationBase>>(await WebApiClient.Get("ListForGeoloc", customerId.ToString(), latitude.ToString(CultureInfo.InvariantCulture), longitude.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Searches the specified search parameter.
        /// </summary>
        /// <param name="searchParameter">The search parameter.</param>
        /// <returns></returns>
        public async Task<KeyValuePair<int, List<Location>>> Search(LocationSearchParameter searchParameter)
        {
            // The int key and the list of locations come back together as one pair.
            return JsonSerializer.Deserialize<KeyValuePair<int, List<Location>>>(await WebApiClient.Post("Search", searchParameter));
        }

        /// <summary>
        /// Check authentication
        /// </summary>
        public async Task Authenticate()
        {
            // The reply content is discarded. Only whether the call itself completes matters to
            // the caller.
            await WebApiClient.Get("Authenticate");
        }

        /// <summary>
        /// Gets the location.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public async Task<Location> Get(int id)
        {
            // Only the id is sent; the customer overload below adds a second segment.
            return JsonSerializer.Deserialize<Location>(await WebApiClient.Get("Get", id.ToString()));
        }

        /// <summary>
        /// Gets location from customer.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <returns>
        ///   <br />
        /// </returns>
        public async Task<Location> Get(int id, short pantheonCustomerId)
        {
            // The id comes first and the customer id second, as in the service client.
            return JsonSerializer.Deserialize<Location>(await WebApiClient.Get("Get", id.ToString(), pantheonCustomerId.ToString()));
        }

        /// <summary>
        /// Gets from name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="locationType">The type.</param>
        /// <param name="customerId">The customer identifier.</param>
        /// <returns>
        ///   <br />
        /// </returns>
        public async Task<Location> GetFromName(string name, LocationTypeEntityEnum locationType, short customerId)
        {
            // The name is URL-encoded because it goes into the query string, where spaces, '&' or
            // '?' would otherwise split or cut the value. The customer id and type name are built
            // into the path instead.
            return JsonSerializer.Deserialize<Location>(await WebApiClient.GetFromQuery("GetFromName", $"/{customerId}/{locationType}?name={HttpUtility.UrlEncode(name)}"));
        }

        /// <summary>
        /// Gets the history.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public async Task<string> GetHistory(int id)
        {
            // The JSON string reply is unwrapped to plain text.
            return JsonSerializer.Deserialize<string>(await WebApiClient.Get("GetHistory", id.ToString()));
        }

        /// <summary>
        /// Creates the or update.
        /// </summary>
        /// <param name="itemToCreateOrUpdate">The item to create or update.</param>
        /// <returns></returns>
        public async Task<Location> CreateOrUpdate(Location itemToCreateOrUpdate)
        {
            // Unlike the other clients, the location is sent alone, without the login pair.
            return JsonSerializer.Deserialize<Location>(await WebApiClient.Post("CreateOrUpdate", itemToCreateOrUpdate));
        }

        /// <summary>
        /// Deletes the specified location identifier.
        /// </summary>
        /// <param name="locationId">The location identifier.</param>
        public async Task Delete(int locationId)
        {
            // Nothing is returned; only the id is sent with this action.
            await WebApiClient.Delete("Delete", locationId.ToString());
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
            // All options are sent explicitly as path segments, defaults included.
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
            // The list order is start, then destination.
            var listPoint = new List<KeyValuePair<decimal, decimal>> { start, destination };
            // String concatenation calls ToString on each value, so the resulting path text
            // matches what the explicit ToString calls produce in the other client.
            return JsonSerializer.Deserialize<DistanceTime>(await WebApiClient.Post("GetDistanceAndTimeBetweenPoints/" + maxDistance + "/" + distanceUnit + "/" + roundtrip, listPoint));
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
            // Concatenation gives the same segments as explicit ToString calls: location id, max
            // distance, unit name, and then the roundtrip flag.
            return JsonSerializer.Deserialize<DistanceTime>(await WebApiClient.Post("GetDistanceAndTimeBetweenPointAndLocation/" + locationId + "/" + maxDistance + "/" + distanceUnit + "/" + roundtrip, point));
        }

        /// <summary>
        /// Gets the or create from address.
        /// </summary>
        /// <param name="address">The address.</param>
        /// <param name="latitude">The latitude.</param>
        /// <param name="longitude">The longitude.</param>
        /// <returns></returns>
        [System.Obsolete("Use GetOrCreateFromLocationAddress instead")]
        public async Task<int?> GetOrCreateFromAddress(string address, decimal latitude, decimal longitude)
        {
            // The coordinate is scaled to an integer of hundred-thousandths, and the cast
            // truncates toward zero. For example, 45.123456 becomes 4512345.6 and then 4512345,
            // and -1.234567 becomes -123456.7 and then -123456. A result beyond the int range
            // throws OverflowException.
            var serverLatitude = (int)(latitude * 100000);
            var serverLongitude = (int)(longitude * 100000);
            // The address goes in the body and the scaled integer coordinates go in the path.
            return JsonSerializer.Deserialize<int?>(await WebApiClient.Post("GetOrCreateFromAddress", address, serverLatitude.ToString(), serverLongitude.ToString()));
        }

        /// <summary>
        /// Lists the location.
        /// </summary>
        /// <param name="listId">The list identifier.</param>
        /// <returns></returns>
        public async Task<List<Location>> ListLocation(List<int> listId)
        {
            return JsonSerializer.Deserialize<List<Location>>(await WebApiClient.Post("ListLocation", listId));
        }

        /// <summary>
        /// The radius is written with invariant culture so the decimal separator is always '.'. The
        /// ids go in the body, and the destination and customer follow as path segments.
        /// </summary>
        public async Task<List<int>> ListNearLocationByIdsAndDestinationId(List<int> listId, int destinationId, short pantheonCustomerId, double radiusInMeter)
        {
            return JsonSerializer.Deserialize<List<int>>(await WebApiClient.Post("ListNearLocationByIdsAndDestinationId", listId, destinationId.ToString(), pantheonCustomerId.ToString(), radiusInMeter.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// The latitude comes before the longitude. Every decimal value is written with invariant
        /// culture, so the path parses the same under any thread culture.
        /// </summary>
        public async Task<List<int>> ListNearLocationByIdsAndPosition(List<int> listId, decimal latitude, decimal longitude, short pantheonCustomerId, double radiusInMeter)
        {
            return JsonSerializer.Deserialize<List<int>>(await WebApiClient.Post("ListNearLocationByIdsAndPosition", listId, latitude.ToString(CultureInfo.InvariantCulture), longitude.ToString(CultureInfo.InvariantCulture), pantheonCustomerId.ToString(), radiusInMeter.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Gets the azure map search location from azure map.
        /// </summary>
        /// <param name="search">The search.</param>
        /// <returns>
        ///   <br />
        /// </returns>
        public async Task<List<LocationBase>> GetSearchLocationFromAzureMap(string search)
        {
            // The search text is passed as a path segment.
            return JsonSerializer.Deserialize<List<LocationBase>>(await WebApiClient.Get("GetSearchLocationFromAzureMap", search));
        }

        /// <summary>
        /// Gets the time zone.
        /// </summary>
        /// <param name="latitude">The latitude.</param>
        /// <param name="longitude">The longitude.</param>
        /// <returns></returns>
        public async Task<TimeZone> GetTimeZone(decimal latitude, decimal longitude)
        {
            // Invariant culture keeps '.' as the separator for both coordinates.
            return JsonSerializer.Deserialize<TimeZone>(await WebApiClient.Get("GetTimeZone", latitude.ToString(CultureInfo.InvariantCulture), longitude.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Get or create a location for a geocoded/free address
        /// </summary>
        /// <param name="freeDestinationParameter">Location to geocode</param>
        /// <param name="locationType">Location type linked to this location</param>
        /// <returns>Location id</returns>
        public async Task<int?> GetOrCreateFromLocationAddress(FreeDestinationParameter freeDestinationParameter, LocationTypeEntityEnum locationType = LocationTypeEntityEnum.FreeDestination)
        {
            // This posts to the same "GetOrCreateFromAddress" action as the obsolete method, but
            // with a parameter object in the body and the type name as the only segment. The
            // server tells the two apart by body and segment shape.
            return JsonSerializer.Deserialize<int?>(await WebApiClient.Post("GetOrCreateFromAddress", freeDestinationParameter, locationType.ToString()));
        }
        
        /// <summary>
        /// Creates the electric recharging station list.
        /// </summary>
        /// <param name="locations">The locations.</param>
        /// <returns></returns>
        public async Task<List<Location>> CreateElectricRechargingStationList(List<Location> locations)
        {
            // The created locations are read back from the response.
            return JsonSerializer.Deserialize<List<Location>>(await WebApiClient.Post("CreateElectricRechargingStationList", locations));
        }

        /// <summary>
        /// Removes the electric recharging station list.
        /// </summary>
        /// <param name="locationIds">The location ids.</param>
        public async Task RemoveElectricRechargingStationList(List<int> locationIds)
        {
            // The reply content is not read.
            await WebApiClient.Post("RemoveElectricRechargingStationList", locationIds);
        }

        /// <summary>
        /// Lists the light.
        /// </summary>
        /// <param name="searchParameter">The search parameter.</param>
        /// <returns></returns>
        public async Task<List<LocationCoordinates>> ListLight(LocationSearchParameter searchParameter)
        {
            // Only coordinate records are returned.
            return JsonSerializer.Deserialize<List<LocationCoordinates>>(await WebApiClient.Post("ListLight", searchParameter));
        }

        /// <summary>
        /// Lists the location identifier from short name.
        /// </summary>
        /// <param name="shortNameList">The short name list.</param>
        /// <returns></returns>
        public async Task<Dictionary<string, int>> ListLocationIdFromShortName(List<string> shortNameList)
        {
            // The short names go in the body, and each one maps to a location id in the returned
            // dictionary.
            return JsonSerializer.Deserialize<Dictionary<string, int>>(await WebApiClient.Post("ListLocationIdFromShortName", shortNameList));
        }
    }
}
