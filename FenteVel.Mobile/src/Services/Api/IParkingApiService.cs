using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Model;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.Mobile.Model.Mathematics;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Client contract for locations, parkings and itinerary distances.
/// </summary>
public interface IParkingApiService
{
    /// <summary>
    /// Creates a location
    /// </summary>
    /// <param name="location"></param>
    /// <returns></returns>
    Task<int> CreateOrGetLocationIdFromAddressAsync(LocationBase location);

    /// <summary>
    /// Get the associated distance between two location
    /// </summary>
    /// <param name="startLocation"></param>
    /// <param name="endLocation"></param>
    /// <returns></returns>
    Task<Distance?> GetItineraryEstimatedRoundTripDistanceAsync(LocationBase startLocation,
        LocationBase endLocation);

    /// <summary>
    /// The id comes from CreateOrGetLocationIdFromAddressAsync, and the result is null when the
    /// location has no parking.
    /// </summary>
    Task<Parking?> GetParkingFromLocationAsync(int locationId);

    /// <summary>
    /// List parkings currently active
    /// </summary>
    /// <returns></returns>
    Task<List<Parking>> ListCurrentParking();

    /// <summary>
    /// List parkings currently active
    /// </summary>
    /// <returns></returns>
    Task<List<Parking>> ListCurrentParkingForBooking();

    /// <summary>
    /// Search for free locations corresponding to search text
    /// </summary>
    /// <param name="searchText"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task<List<FenteVelLocation>> SearchFreeLocationsAsync(string searchText,
        CancellationToken? cancellationToken = null);
}
