/*
 * Wraps the parking endpoints of a web API for callers. Each constructor hands the base class the
 * fixed route "V1/Parking" with either login and password or a token and its expiry. Each method
 * then makes one call through the inherited WebApiClient. It names the action, passes the optional
 * cancellation token and adds its arguments as strings, or sends an object as a POST body. The
 * JSON reply is turned back into the return type by JsonSerializerExtended. The methods keep no
 * state of their own, so they can be called in any order once the client is built.
 */
using FenteVel.BusinessObject;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    // class ParkingClient
    /// <summary>
    /// Client for the ParkingManagementController.
    /// </summary>
    public class ParkingClient : BaseClient, IParkingClient
    {
        #region CTOR
        // CTOR
        /// <summary>
        /// Constructs an http client to the Colibri WebApi
        /// </summary>
        /// <param name="baseUri">the base uri</param>
        /// <param name="login">the login</param>
        /// <param name="password">the password</param>
        /// <param name="forwardedFor">a header value (X-FORWARDED-FOR) with a list of IP's from the end user back to the source</param>
        /// <remarks>Use the method StoreApiEndpointSecrets in the class CommonWebApi to store the api endpoint</remarks>
        public ParkingClient(string baseUri, string login, string password, string forwardedFor = null)
            : base(baseUri, "V1/Parking", login, password, forwardedFor)
        {
            // nothing else to do
        } // ParkingClient

        /// <summary>
        /// Constructs an http client to the Colibri WebApi
        /// </summary>
        /// <param name="baseUri">the base uri</param>
        /// <param name="token">the token</param>
        /// <param name="tokenExpiration">the token expiration date time</param>
        /// <param name="forwardedFor">a header value (X-FORWARDED-FOR) with a list of IP's from the end user back to the source</param>
        public ParkingClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, "V1/Parking", token, tokenExpiration, forwardedFor)
        {
            // nothing else to do
        } // ParkingClient
        #endregion // CTOR

        #region IParkingClient
        /// <inheritdoc/>
        public async Task<List<BusinessObject.Parking>> List(Guid organizationId, bool? isDeleted = null, CancellationToken? cancellationToken = null)
        {
            // A null isDeleted drops the second argument, so the request carries only the
            // organization id. Otherwise bool.ToString adds "True" or "False"; for example,
            // isDeleted false sends the organization id and then "False".
            if (isDeleted != null)
                return JsonSerializerExtended.Deserialize<List<BusinessObject.Parking>>(await this.WebApiClient.Get("List", cancellationToken, organizationId.ToString(), isDeleted.Value.ToString()));
            else
                return JsonSerializerExtended.Deserialize<List<BusinessObject.Parking>>(await this.WebApiClient.Get("List", cancellationToken, organizationId.ToString()));
        }

        /// <inheritdoc/>
        public async Task<List<BusinessObject.Parking>> ListParkingWithVehicles(CancellationToken? cancellationToken = null)
        {
            // The parameterless overload sends only the action name, and the overload below adds
            // the organization id. Guid.ToString() uses the default hyphenated 36-character form.
            return JsonSerializerExtended.Deserialize<List<BusinessObject.Parking>>(await this.WebApiClient.Get("ListParkingWithVehicles", cancellationToken));
        } // ListParkingWithVehicles

        /// <inheritdoc/>
        public async Task<List<BusinessObject.Parking>> ListParkingWithVehicles(Guid organizationId, CancellationToken? cancellationToken = null)
        {
            // Same action as the overload above with one extra argument, so the route decides
            // which server method answers.
            return JsonSerializerExtended.Deserialize<List<BusinessObject.Parking>>(await this.WebApiClient.Get("ListParkingWithVehicles", cancellationToken, organizationId.ToString()));
        } // ListParkingWithVehicles

        /// <inheritdoc/>
        public async Task<List<BusinessObject.Parking>> ListCurrentParkingForStatistics(List<int> lormevexLocationIds, CancellationToken? cancellationToken = null)
        {
            // The location ids travel as the POST body rather than as arguments, so a list of any
            // length fits in one call. The list is passed unchanged, whether it is null or empty.
            return JsonSerializerExtended.Deserialize<List<BusinessObject.Parking>>(await this.WebApiClient.Post("ListCurrentParkingForStatistics", lormevexLocationIds, cancellationToken));
        } // ListCurrentParkingForStatistics

        /// <inheritdoc/>
        public async Task<List<BusinessObject.Parking>> List(CancellationToken? cancellationToken = null)
        {
            // Same "List" action as the organization overload, but with no arguments, so the
            // organization and deleted filters are both absent.
            return JsonSerializerExtended.Deserialize<List<BusinessObject.Parking>>(await this.WebApiClient.Get("List", cancellationToken));
        } // List

        /// <inheritdoc/>
        public async Task<List<BusinessObject.Parking>> ListActive(CancellationToken? cancellationToken = null)
        {
            // Sends no arguments; the organization-scoped variant follows.
            return JsonSerializerExtended.Deserialize<List<BusinessObject.Parking>>(await this.WebApiClient.Get("ListActive", cancellationToken));
        } // ListActive

        /// <inheritdoc/>
        public async Task<List<BusinessObject.Parking>> ListActive(Guid organizationId, CancellationToken? cancellationToken = null)
        {
            // Adds the organization id as the only argument to "ListActive".
            return JsonSerializerExtended.Deserialize<List<BusinessObject.Parking>>(await this.WebApiClient.Get("ListActive", cancellationToken, organizationId.ToString()));
        } // ListActive

        /// <inheritdoc/>
        public async Task<List<BusinessObject.Parking>> ListActiveWithBooking(Guid? organizationId, bool onlyMaintenances = false, CancellationToken? cancellationToken = null)
        {
            // Argument order here is flag first, then organization id, the reverse of the List
            // overload. For example, onlyMaintenances left at false with an id X sends "False" and
            // then X.
            if (organizationId != null)
                return JsonSerializerExtended.Deserialize<List<BusinessObject.Parking>>(await this.WebApiClient.Get("ListActiveWithBooking", cancellationToken, onlyMaintenances.ToString(), organizationId.Value.ToString()));
            // With no organization id only the flag is sent, so the organization-scoped form of
            // the request is never used on this path.
            return JsonSerializerExtended.Deserialize<List<BusinessObject.Parking>>(await this.WebApiClient.Get("ListActiveWithBooking", cancellationToken, onlyMaintenances.ToString()));
        } // ListActiveWithBooking

        /// <inheritdoc/>
        public async Task<List<BusinessObject.Parking>> ListWithSubscribers(CancellationToken? cancellationToken = null)
        {
            // Sends no arguments; compare the organization overload below.
            return JsonSerializerExtended.Deserialize<List<BusinessObject.Parking>>(await this.WebApiClient.Get("ListWithSubscribers", cancellationToken));
        } // ListWithSubscribers

        /// <inheritdoc/>
        public async Task<List<BusinessObject.Parking>> ListWithSubscribers(Guid organizationId, CancellationToken? cancellationToken = null)
        {
            // Adds the organization id as the single argument.
            return JsonSerializerExtended.Deserialize<List<BusinessObject.Parking>>(await this.WebApiClient.Get("ListWithSubscribers", cancellationToken, organizationId.ToString()));
        } // ListWithSubscribers

        /// <inheritdoc/>
        public async Task<List<BusinessObject.Parking>> ListCurrentParking(CancellationToken? cancellationToken = null)
        {
            // Sends the action name only and returns whatever list the server serializes.
            return JsonSerializerExtended.Deserialize<List<BusinessObject.Parking>>(await this.WebApiClient.Get("ListCurrentParking", cancellationToken));
        } // ListCurrentParking

        /// <inheritdoc/>
        public async Task<List<BusinessObject.Parking>> ListCurrentParkingForBooking(CancellationToken? cancellationToken = null)
        {
            // Sends the action name only, like ListCurrentParking, but to its own action.
            return JsonSerializerExtended.Deserialize<List<BusinessObject.Parking>>(await this.WebApiClient.Get("ListCurrentParkingForBooking", cancellationToken));
        } // ListCurrentParkingForBooking

        /// <inheritdoc/>
        public async Task<BusinessObject.Parking> GetParking(Guid parkingId, CancellationToken? cancellationToken = null)
        {
            // One parking is looked up by its id, and the reply is deserialized as a single object
            // rather than a list.
            return JsonSerializerExtended.Deserialize<BusinessObject.Parking>(await this.WebApiClient.Get("GetParking", cancellationToken, parkingId.ToString()));
        } // GetParking

        /// <inheritdoc/>
        public async Task<Guid> GetOrganizationId(int locationId, short pantheonCustomerId, CancellationToken? cancellationToken = null)
        {
            // Invariant culture keeps the number text free of culture formatting. For example,
            // location 42 and customer 7 become "42" and "7". The short customer id limits values
            // to -32768..32767. The reply is deserialized as a Guid.
            return JsonSerializerExtended.Deserialize<Guid>(await this.WebApiClient.Get("GetOrganizationId", cancellationToken, locationId.ToString(CultureInfo.InvariantCulture), pantheonCustomerId.ToString(CultureInfo.InvariantCulture)));
        } // GetOrganizationId

        /// <inheritdoc/>
        public async Task<string> GetHistory(Guid parkingId, CancellationToken? cancellationToken = null)
        {
            // The reply is deserialized as a string, so the server must return a JSON string
            // literal, not raw text.
            return JsonSerializerExtended.Deserialize<string>(await this.WebApiClient.Get("GetHistory", cancellationToken, parkingId.ToString()));
        } // GetHistory

        /// <inheritdoc/>
        public async Task<BusinessObject.Parking> CreateOrUpdate(BusinessObject.Parking itemToCreateOrUpdate, CancellationToken? cancellationToken = null)
        {
            // The whole parking is sent as the POST body, and the deserialized reply is returned.
            // Callers should keep the returned object, not the one they passed in.
            return JsonSerializerExtended.Deserialize<BusinessObject.Parking>(await this.WebApiClient.Post("CreateOrUpdate", itemToCreateOrUpdate, cancellationToken));
        } // CreateOrUpdate


        /// <inheritdoc/>
        public async Task CreateOrUpdate(Guid organizationId, int locationId, CancellationToken? cancellationToken = null)
        {
            // The POST body is null and the two ids go as arguments. The reply is awaited but not
            // read, so the caller gets only completion.
            await this.WebApiClient.Post("CreateOrUpdate", null, cancellationToken, organizationId.ToString(), locationId.ToString(CultureInfo.InvariantCulture));
        } // CreateOrUpdate

        /// <inheritdoc/>
        public async Task<Location> GetLocationFromLocationId(int locationId, CancellationToken? cancellationToken = null)
        {
            // One location id is the only argument, and the reply is deserialized as a Location.
            return JsonSerializerExtended.Deserialize<Location>(await this.WebApiClient.Get("GetLocationFromLocationId", cancellationToken, locationId.ToString()));
        } // GetLocationFromLocationId

        /// <inheritdoc/>
        [Obsolete("Use the V2 instead in order to support other measurment systems")]
        public async Task<DistanceTime> GetDistanceAndTimeBetweenLocations(int startLocationId, int destinationLocationId, int maxDistance = 0, DistanceUnit distanceUnit = DistanceUnit.Kilometer, bool roundtrip = false, CancellationToken? cancellationToken = null)
        {
            // Arguments go in a fixed order: start, destination, maxDistance, unit and roundtrip.
            // distanceUnit.ToString() sends the enum member name, such as "Kilometer", not its
            // number. The defaults send "0" and "False". The Obsolete attribute makes the compiler
            // warn any caller.
            return JsonSerializerExtended.Deserialize<DistanceTime>(await this.WebApiClient.Get("GetDistanceAndTimeBetweenLocations", cancellationToken,
                startLocationId.ToString(), destinationLocationId.ToString(), maxDistance.ToString(), distanceUnit.ToString(), roundtrip.ToString()));
        } // GetDistanceAndTimeBetweenLocations

        /// <inheritdoc/>
        [Obsolete("Use the V2 instead in order to support other measurment systems")]
        public async Task<DistanceTime> GetDistanceAndTimeBetweenPointAndLocation(int startLocationId, KeyValuePair<decimal, decimal> point, int maxDistance = 0, DistanceUnit distanceUnit = DistanceUnit.Kilometer, bool roundtrip = false, CancellationToken? cancellationToken = null)
        {
            // The point's Key and Value become two separate arguments between the start id and
            // maxDistance. Invariant culture keeps '.' as the decimal separator, so 46.5 is sent
            // as "46.5" whatever the thread culture is.
            return JsonSerializerExtended.Deserialize<DistanceTime>(await this.WebApiClient.Get("GetDistanceAndTimeBetweenPointAndLocation", cancellationToken, 
                startLocationId.ToString(), point.Key.ToString(CultureInfo.InvariantCulture), point.Value.ToString(CultureInfo.InvariantCulture), maxDistance.ToString(), distanceUnit.ToString(), roundtrip.ToString()));
        } // GetDistanceAndTimeBetweenPointAndLocation

        /// <inheritdoc/>
        public async Task<BusinessObject.Parking> GetParkingFromLocationId(int locationId, CancellationToken? cancellationToken = null)
        {
            // Takes the same single location id as GetLocationFromLocationId but deserializes the
            // reply as a parking instead of a location.
            return JsonSerializerExtended.Deserialize<BusinessObject.Parking>(await this.WebApiClient.Get("GetParkingFromLocationId", cancellationToken, locationId.ToString()));
        } // GetParkingFromLocationId

        /// <inheritdoc/>
        public async Task<List<BusinessObject.Parking>> Search(ParkingSearchParameter parkingSearchParameter, CancellationToken? cancellationToken = null)
        {
            // The search parameter object is the POST body, and the matches come back as a list of
            // parkings.
            return JsonSerializerExtended.Deserialize<List<BusinessObject.Parking>>(await this.WebApiClient.Post("Search", parkingSearchParameter, cancellationToken));
        } // Search

        /// <inheritdoc/>
        public async Task<List<LocationBase>> GetSearchLocationFromAzureMap(string search, CancellationToken? cancellationToken = null)
        {
            // The search text is passed as given as the single argument, and the reply becomes a
            // list of LocationBase.
            return JsonSerializerExtended.Deserialize<List<LocationBase>>(await this.WebApiClient.Get("GetSearchLocationFromAzureMap", cancellationToken, search));
        } // GetSearchLocationFromAzureMap

        /// <inheritdoc/>
        public async Task<int?> CreateOrGetLocationIdFromAddress(FreeDestinationParameter freeDestinationParameter, CancellationToken? cancellationToken = null)
        {
            // The return type is a nullable int, so a JSON null reply yields null instead of 0.
            // The address parameter is sent as the POST body.
            return JsonSerializerExtended.Deserialize<int?>(await this.WebApiClient.Post("CreateOrGetLocationIdFromAddress", freeDestinationParameter, cancellationToken));
        } // CreateOrGetLocationIdFromAddress
        #endregion // IParkingClient

    } // ParkingClient
} // namespace FenteVel.WebApi.Client.V1
