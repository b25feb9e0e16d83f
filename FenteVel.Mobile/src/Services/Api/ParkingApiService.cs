/*
 * Works with parkings and free locations through the version-2 parking client; the alias at the
 * top makes the V2 IParkingClient the one injected. It resolves an address to a location id,
 * estimates a distance between two locations, looks up parkings and searches free locations by
 * text. Each request passes through AuthorizeAsync, and null answers become 0 or an empty list
 * where the app expects a value.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.States;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.Mobile.Model.Mathematics;
using IParkingClient = FenteVel.WebApi.Client.V2.IParkingClient;

namespace FenteVel.Mobile.Services.Api;

public class ParkingApiService : ApiServiceBase, IParkingApiService
{
    private readonly IParkingClient _parkingClient;

    public ParkingApiService(IParkingClient parkingClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _parkingClient = parkingClient;
    }

    public async Task<int> CreateOrGetLocationIdFromAddressAsync(LocationBase location)
    {
        // Name, address parts and coordinates are copied from the location; its Id is not sent.
        FreeDestinationParameter freeDestinationParameter = new FreeDestinationParameter
        {
            Name = location.Name,
            Address = location.Address,
            PostalCode = location.PostalCode,
            City = location.City,
            Country = location.Country,
            Latitude = location.Latitude,
            Longitude = location.Longitude
        };

        // A null id from the server becomes 0 through GetValueOrDefault.
        return (await (await AuthorizeAsync(_parkingClient)).CreateOrGetLocationIdFromAddress(freeDestinationParameter)).GetValueOrDefault();
    }

    /// <summary>
    /// The way there and back between the two locations, as the server computes it.
    /// </summary>
    public async Task<Distance?> GetItineraryEstimatedRoundTripDistanceAsync(LocationBase startLocation,
        LocationBase endLocation)
    {
        // Only the Ids of the two locations are sent, with the flag set to true; of the answer
        // only Key.Meters is used, wrapped in a Distance.
        var distanceAndTime = await (await AuthorizeAsync(_parkingClient)).GetDistanceAndTimeBetweenLocations(startLocation.Id, endLocation.Id, true);

        return new Distance(distanceAndTime.Key.Meters);
    }

    public async Task<Parking?> GetParkingFromLocationAsync(int locationId)
        => await (await AuthorizeAsync(_parkingClient)).GetParkingFromLocationId(locationId);

    public async Task<List<Parking>> ListCurrentParking()
        => await (await AuthorizeAsync(_parkingClient)).ListCurrentParking();

    public async Task<List<Parking>> ListCurrentParkingForBooking()
        => await (await AuthorizeAsync(_parkingClient)).ListCurrentParkingForBooking();

    public async Task<List<FenteVelLocation>> SearchFreeLocationsAsync(string searchText,
        CancellationToken? cancellationToken = null)
    {
        // The cancellation token, if any, goes to the client. A null result becomes an empty list,
        // and each LocationBase is wrapped in a FenteVelLocation.
        List<LocationBase>? locations = await (await AuthorizeAsync(_parkingClient)).GetSearchLocationFromAzureMap(searchText, cancellationToken);

        return locations?.Select(location => new FenteVelLocation(location)).ToList() ?? new List<FenteVelLocation>();
    }
}
