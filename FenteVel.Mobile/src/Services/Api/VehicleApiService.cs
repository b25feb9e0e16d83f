/*
 * Sends vehicle commands and queries to the web API through the injected vehicle client,
 * authorized through the base class. Most methods send only the vehicle's Id. EnableVehicleAsync
 * sends the whole vehicle after changing it, and SearchAsync pages through the search in steps of
 * SearchTake and unpacks the JSON answer.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;
using DaldeZo.Library.WebApi.Client;

namespace FenteVel.Mobile.Services.Api;

public class VehicleApiService : ApiServiceBase, IVehicleApiService
{
    /// <summary>
    /// Page size: skip 0 returns the first 20 vehicles, and skip 40 returns those in positions 41
    /// to 60.
    /// </summary>
    private const int SearchTake = 20;
    private readonly IVehicleClient _vehicleClient;

    public VehicleApiService(IVehicleClient vehicleClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _vehicleClient = vehicleClient;
    }

    public async Task CloseVehicleDoorAsync(VehicleBase vehicle)
        => await (await AuthorizeAsync(_vehicleClient)).CloseVehicleDoor(vehicle.Id);

    public async Task DisableVehicleImmobilizer(VehicleBase vehicle)
        => await (await AuthorizeAsync(_vehicleClient)).DisableVehicleImmobilizer(vehicle.Id);

    /// <summary>
    /// The reason is kept only when the vehicle is deactivated.
    /// </summary>
    public async Task<Vehicle> EnableVehicleAsync(Vehicle vehicle, bool isActive, string reason)
    {
        // The passed vehicle is changed in place before the call, so the caller's object shows the
        // new state even if the request fails.
        vehicle.Active = isActive;
        vehicle.LastDisablingMotive = isActive ? null : reason;

        return await (await AuthorizeAsync(_vehicleClient)).EnableVehicle(vehicle);
    }

    public async Task EnableVehicleImmobilizerAsync(VehicleBase vehicle)
        => await (await AuthorizeAsync(_vehicleClient)).EnableVehicleImmobilizer(vehicle.Id);

    /// <summary>
    /// Guid.Parse throws for a string that is not a GUID; this happens after authorization but
    /// before GetVehicle is called.
    /// </summary>
    public async Task<Vehicle> GetVehicleAsync(string vehicleId)
        => await (await AuthorizeAsync(_vehicleClient)).GetVehicle(Guid.Parse(vehicleId));

    public async Task<Vehicle> GetVehicleAsync(VehicleBase vehicleBase)
        => await (await AuthorizeAsync(_vehicleClient)).GetVehicle(vehicleBase.Id);

    public async Task<string?> GetVehicleBluetoothIdentifier(VehicleBase vehicle)
        => await (await AuthorizeAsync(_vehicleClient)).GetHousingVehicleBluetoothIdentifier(vehicle.Id);

    public async Task<bool?> GetVehicleIsDoorLocked(VehicleBase vehicle)
        => await (await AuthorizeAsync(_vehicleClient)).GetHousingVehicleIsDoorLocked(vehicle.Id);

    public async Task OpenVehicleDoorAsync(VehicleBase vehicle)
        => await (await AuthorizeAsync(_vehicleClient)).OpenVehicleDoor(vehicle.Id);

    /// <summary>
    /// The search answers a page as the total count and the vehicles of the page, whole vehicles, as
    /// the vehicle page enables or disables them.
    /// </summary>
    public async Task<IEnumerable<VehicleBase>> SearchAsync(int skip, string searchValue)
    {
        VehicleSearchParameter vehicleSearchParameter = new VehicleSearchParameter
        {
            SearchValue = searchValue,
            Skip = skip,
            Take = SearchTake
        };

        string result = await (await AuthorizeAsync(_vehicleClient)).SearchAsString(vehicleSearchParameter);

        // The key is the total count and is dropped; callers get only the page's vehicles, typed
        // as VehicleBase.
        return result.Deserialize<KeyValuePair<int, List<Vehicle>>>().Value;
    }
}
