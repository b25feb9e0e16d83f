using System.Collections.Generic;
using System.Threading.Tasks;
using FenteVel.BusinessObject;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Client contract for remote vehicle commands and vehicle data.
/// </summary>
public interface IVehicleApiService
{
    /// <summary>
    /// Close the door of the Vehicle
    /// </summary>
    /// <param name="vehicle"></param>
    /// <returns></returns>
    Task CloseVehicleDoorAsync(VehicleBase vehicle);

    /// <summary>
    /// Disable the proposed Vehicle's immobilizer
    /// </summary>
    /// <returns></returns>
    Task DisableVehicleImmobilizer(VehicleBase vehicle);

    /// <summary>
    /// Enable the proposed Vehicle
    /// </summary>
    /// <param name="vehicle"></param>
    /// <returns></returns>
    Task<Vehicle> EnableVehicleAsync(Vehicle vehicle, bool isActive, string reason);

    /// <summary>
    /// Enable the proposed Vehicle's immobilizer
    /// </summary>
    /// <param name="vehicle"></param>
    /// <returns></returns>
    Task EnableVehicleImmobilizerAsync(VehicleBase vehicle);

    /// <summary>
    /// Get a Vehicle
    /// </summary>
    /// <returns></returns>
    Task<Vehicle> GetVehicleAsync(string vehicleId);

    /// <summary>
    /// Get a Vehicle
    /// </summary>
    /// <returns></returns>
    Task<Vehicle> GetVehicleAsync(VehicleBase vehicleBase);

    /// <summary>
    /// Get vehicle BluetoothIdentifier
    /// </summary>
    /// <param name="vehicle"></param>
    /// <returns></returns>
    Task<string?> GetVehicleBluetoothIdentifier(VehicleBase vehicle);

    /// <summary>
    /// Get the lock status
    /// </summary>
    /// <returns></returns>
    Task<bool?> GetVehicleIsDoorLocked(VehicleBase vehicle);

    /// <summary>
    /// Open the door of the Vehicle
    /// </summary>
    /// <param name="vehicle"></param>
    /// <returns></returns>
    Task OpenVehicleDoorAsync(VehicleBase vehicle);

    /// <summary>
    /// Search a vehicle
    /// </summary>
    /// <param name="skip"></param>
    /// <param name="searchValue"></param>
    /// <returns></returns>
    Task<IEnumerable<VehicleBase>> SearchAsync(int skip, string searchValue);
}
