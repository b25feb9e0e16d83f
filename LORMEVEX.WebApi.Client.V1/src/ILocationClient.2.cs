using LORMEVEX.BusinessObject;
using LORMEVEX.Entities;
using DaldeZo.Library.WebApi.Client;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LORMEVEX.WebApi.Client.V1
{
    /// <summary>
    /// Interface for LocationClient
    /// </summary>
    public interface ILocationClient : IBaseClient
    {
        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.ILocationClient.List"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<LocationBase>> List();

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.ILocationClient.List(short)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<LocationBase>> List(short pantheonCustomerId);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.ILocationClient.List(short, bool)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<LocationBase>> List(short pantheonCustomerId, bool deleted);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.ILocationClient.List(short, bool, bool)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<LocationBase>> List(short pantheonCustomerId, bool deleted, bool active);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.ILocationClient.List(List{int})"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<LocationBase>> List(List<int> listId);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.ILocationClient.List(LocationTypeEntityEnum)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<LocationBase>> List(LocationTypeEntityEnum locationType);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.ILocationClient.Search(LocationSearchParameter)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<KeyValuePair<int, List<Location>>> Search(LocationSearchParameter searchParameter);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.ILocationClient.Get(int)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<Location> Get(int id);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.ILocationClient.CreateOrUpdate(Location)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<Location> CreateOrUpdate(Location itemToCreateOrUpdate);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.ILocationClient.GetDistanceAndTimeBetweenLocations(int, int, int, DistanceUnit, bool)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<DistanceTime> GetDistanceAndTimeBetweenLocations(int startLocationId, int destinationLocationId, int maxDistance = 0, DistanceUnit distanceUnit = DistanceUnit.Meter, bool roundtrip = false);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.ILocationClient.GetDistanceAndTimeBetweenPoints(KeyValuePair{decimal,  decimal}, KeyValuePair{decimal,  decimal}, int, DistanceUnit, bool)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<DistanceTime> GetDistanceAndTimeBetweenPoints(KeyValuePair<decimal, decimal> start, KeyValuePair<decimal, decimal> destination, int maxDistance = 0, DistanceUnit distanceUnit = DistanceUnit.Meter, bool roundtrip = false);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.ILocationClient.GetDistanceAndTimeBetweenPointAndLocation(int, KeyValuePair{decimal, decimal}, int, DistanceUnit, bool)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<DistanceTime> GetDistanceAndTimeBetweenPointAndLocation(int locationId, KeyValuePair<decimal, decimal> point, int maxDistance = 0, DistanceUnit distanceUnit = DistanceUnit.Meter, bool roundtrip = false);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.ILocationClient.ListLocation(List{int})"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<Location>> ListLocation(List<int> listId);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.ILocationClient.List(short, List{LocationTypeEntityEnum}, bool, bool?)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<LocationBase>> List(short pantheonCustomerId, List<LocationTypeEntityEnum> locationTypes, bool deleted, bool? active);

        /// <inheritdoc cref="LORMEVEX.WebApi.Client.V1.ILocationClient.ListLight(LocationSearchParameter)"/>
        /// <exception cref="System.Text.Json.JsonException">Error during deserialization</exception>
        /// <exception cref="DaldeZo.Library.WebApi.Client.WebApiException">Error during web call (status code exception)</exception>
        Task<List<LocationCoordinates>> ListLight(LocationSearchParameter searchParameter);
    }
}
