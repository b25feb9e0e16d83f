using LORMEVEX.BusinessObject;
using LORMEVEX.Entities;
using DaldeZo.Library.WebApi.Client;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LORMEVEX.WebApi.Client.V1
{
    /// <summary>
    /// The location client interface
    /// </summary>
    public interface ILocationClient : IBaseClient
    {
        /// <summary>
        /// Lists the specified pantheon customer identifier.
        /// </summary>
        /// <returns></returns>
        Task<List<LocationBase>> List();

        /// <summary>
        /// Gets the location list for a pantheon customer.
        /// </summary>
        /// <param name="pantheonCustomerId">The identifier.</param>
        /// <returns></returns>
        Task<List<LocationBase>> List(short pantheonCustomerId);

        /// <summary>
        /// Lists the specified pantheon customer identifier.
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <param name="deleted">if set to <c>true</c> [deleted].</param>
        /// <returns></returns>
        Task<List<LocationBase>> List(short pantheonCustomerId, bool deleted);

        /// <summary>
        /// Lists the specified pantheon customer identifier.
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <param name="deleted">if set to <c>true</c> [deleted].</param>
        /// <param name="active">if set to <c>true</c> [active].</param>
        /// <returns></returns>
        Task<List<LocationBase>> List(short pantheonCustomerId, bool deleted, bool active);

        /// <summary>
        /// Lists the specified list identifier.
        /// </summary>
        /// <param name="listId">The list identifier.</param>
        /// <returns></returns>
        Task<List<LocationBase>> List(List<int> listId);

        /// <summary>
        /// Lists the specified location type.
        /// </summary>
        /// <param name="locationType">Type of the location.</param>
        /// <returns></returns>
        Task<List<LocationBase>> List(LocationTypeEntityEnum locationType);

        /// <summary>
        /// Searches the specified search parameter.
        /// </summary>
        /// <param name="searchParameter">The search parameter.</param>
        /// <returns></returns>
        Task<KeyValuePair<int, List<Location>>> Search(LocationSearchParameter searchParameter);

        /// <summary>
        /// Gets the location.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        Task<Location> Get(int id);

        /// <summary>
        /// Creates the or update.
        /// </summary>
        /// <param name="itemToCreateOrUpdate">The item to create or update.</param>
        /// <returns></returns>
        Task<Location> CreateOrUpdate(Location itemToCreateOrUpdate);

        /// <summary>
        /// Gets the distance and time between locations.
        /// </summary>
        /// <param name="startLocationId">The start location identifier.</param>
        /// <param name="destinationLocationId">The destination location identifier.</param>
        /// <param name="maxDistance">The maximum distance.</param>
        /// <param name="distanceUnit">The distance unit.</param>
        /// <param name="roundtrip">if set to <c>true</c> [roundtrip].</param>
        /// <returns></returns>
        Task<DistanceTime> GetDistanceAndTimeBetweenLocations(int startLocationId, int destinationLocationId, int maxDistance = 0, DistanceUnit distanceUnit = DistanceUnit.Kilometer, bool roundtrip = false);

        /// <summary>
        /// Gets the distance and time between two points
        /// </summary>
        /// <param name="start"></param>
        /// <param name="destination"></param>
        /// <param name="maxDistance"></param>
        /// <param name="distanceUnit"></param>
        /// <param name="roundtrip"></param>
        /// <returns></returns>
        Task<DistanceTime> GetDistanceAndTimeBetweenPoints(KeyValuePair<decimal, decimal> start, KeyValuePair<decimal, decimal> destination, int maxDistance = 0, DistanceUnit distanceUnit = DistanceUnit.Kilometer, bool roundtrip = false);

        /// <summary>
        /// Gets the distance and time between point and location
        /// </summary>
        /// <param name="locationId"></param>
        /// <param name="point"></param>
        /// <param name="maxDistance"></param>
        /// <param name="distanceUnit"></param>
        /// <param name="roundtrip"></param>
        /// <returns></returns>
        Task<DistanceTime> GetDistanceAndTimeBetweenPointAndLocation(int locationId, KeyValuePair<decimal, decimal> point, int maxDistance = 0, DistanceUnit distanceUnit = DistanceUnit.Kilometer, bool roundtrip = false);

        /// <summary>
        /// Lists the location.
        /// </summary>
        /// <param name="listId">The list identifier.</param>
        /// <returns></returns>
        Task<List<Location>> ListLocation(List<int> listId);

        /// <summary>
        /// Lists from customer.
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <param name="locationTypes">The types.</param>
        /// <param name="deleted">if set to <c>true</c> [deleted].</param>
        /// <param name="active">The active.</param>
        /// <returns></returns>
        Task<List<LocationBase>> List(short pantheonCustomerId, List<LocationTypeEntityEnum> locationTypes, bool deleted, bool? active);

        /// <summary>
        /// Lists the light.
        /// </summary>
        /// <param name="searchParameter">The search parameter.</param>
        /// <returns></returns>
        Task<List<LocationCoordinates>> ListLight(LocationSearchParameter searchParameter);
    }
}
