using LORMEVEX.BusinessObject;
using LORMEVEX.Entities;
using DaldeZo.Library.WebApi.Client;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LORMEVEX.WebApi.Client.V1.Admin
{
    /// <summary>
    /// Interface for LocationClient
    /// </summary>
    public interface ILocationClient : IBaseClient
    {
        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.List(short)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<LocationBase>> List(short pantheonCustomerId);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.List(short, bool)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<LocationBase>> List(short pantheonCustomerId, bool deleted);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.List(short, LocationTypeEntityEnum, bool)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<LocationBase>> List(short pantheonCustomerId, LocationTypeEntityEnum locationType, bool deleted);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.List(short, LocationTypeEntityEnum, bool, bool)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<LocationBase>> List(short pantheonCustomerId, LocationTypeEntityEnum locationType, bool deleted, bool active);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.List(short, List{LocationTypeEntityEnum}, bool, bool?)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<LocationBase>> List(short pantheonCustomerId, List<LocationTypeEntityEnum> locationTypes, bool deleted, bool? active);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.List()"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<LocationBase>> List();

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.List(List{int})"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<LocationBase>> List(List<int> listId);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.ListForGeoloc(short, double, double)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<LocationBase>> ListForGeoloc(short customerId, double latitude, double longitude);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.Search(LocationSearchParameter)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<KeyValuePair<int, List<Location>>> Search(LocationSearchParameter searchParameter);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.Authenticate"/>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task Authenticate();

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.Get(int)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<Location> Get(int id);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.Get(int, short)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<Location> Get(int id, short pantheonCustomerId);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.GetFromName(string, LocationTypeEntityEnum, System.Int16)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<Location> GetFromName(string name, LocationTypeEntityEnum locationType, short customerId);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.GetHistory(int)"/>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<string> GetHistory(int id);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.CreateOrUpdate(Location)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<Location> CreateOrUpdate(Location itemToCreateOrUpdate);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.Delete(int)"/>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task Delete(int locationId);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.GetDistanceAndTimeBetweenLocations(int, int, int, DistanceUnit, bool)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<DistanceTime> GetDistanceAndTimeBetweenLocations(int startLocationId, int destinationLocationId, int maxDistance = 0, DistanceUnit distanceUnit = DistanceUnit.Meter, bool roundtrip = false);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.GetDistanceAndTimeBetweenPoints(KeyValuePair{decimal, decimal}, KeyValuePair{decimal, decimal}, int,DistanceUnit, bool)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<DistanceTime> GetDistanceAndTimeBetweenPoints(KeyValuePair<decimal, decimal> start, KeyValuePair<decimal, decimal> destination, int maxDistance = 0, DistanceUnit distanceUnit = DistanceUnit.Meter, bool roundtrip = false);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.GetDistanceAndTimeBetweenPointAndLocation(int, KeyValuePair{decimal, decimal}, int,DistanceUnit, bool)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<DistanceTime> GetDistanceAndTimeBetweenPointAndLocation(int locationId, KeyValuePair<decimal, decimal> point, int maxDistance = 0, DistanceUnit distanceUnit = DistanceUnit.Meter, bool roundtrip = false);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.GetOrCreateFromAddress(string, decimal, decimal)"/>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        [System.Obsolete("Use GetOrCreateFromLocationAddress instead")]
        Task<int?> GetOrCreateFromAddress(string address, decimal latitude, decimal longitude);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.ListLocation(List{int})"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<Location>> ListLocation(List<int> listId);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.ListNearLocationByIdsAndDestinationId(List{int}, int, short, double)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<int>> ListNearLocationByIdsAndDestinationId(List<int> listId, int destinationId, short pantheonCustomerId, double radiusInMeter);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.ListNearLocationByIdsAndPosition(List{int}, decimal, decimal, short, double)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<int>> ListNearLocationByIdsAndPosition(List<int> listId, decimal latitude, decimal longitude, short pantheonCustomerId, double radiusInMeter);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.GetSearchLocationFromAzureMap(string)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<LocationBase>> GetSearchLocationFromAzureMap(string search);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.GetTimeZone(decimal, decimal)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<BusinessObject.TimeZone> GetTimeZone(decimal latitude, decimal longitude);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.GetOrCreateFromLocationAddress(LORMEVEX.BusinessObject.FreeDestinationParameter, LocationTypeEntityEnum)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<int?> GetOrCreateFromLocationAddress(FreeDestinationParameter freeDestinationParameter, LocationTypeEntityEnum locationType = LocationTypeEntityEnum.ElectricRechargingStation);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.CreateElectricRechargingStationList(List{BusinessObject.Location})"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<Location>> CreateElectricRechargingStationList(List<Location> locations);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.RemoveElectricRechargingStationList(List{int})"/>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task RemoveElectricRechargingStationList(List<int> locationIds);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.ListLight(LocationSearchParameter)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<LocationCoordinates>> ListLight(LocationSearchParameter searchParameter);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.Admin.ILocationClient.ListLocationIdFromShortName(List{string})"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<Dictionary<string, int>> ListLocationIdFromShortName(List<string> shortNameList);
    }
}
