using System.Collections.Generic;
using System.Threading.Tasks;
using Wheeler.BusinessObject;

namespace Wheeler.WebApi.Client.V1.Admin
{
    /// <summary>Client allowing an admin user to access to vehicle operations.</summary>
    public interface IVehicleClient
    {
        /// <summary>Lists the vehicle corresponding to the given identifiers.</summary>
        /// <param name="listId">The identifiers.</param>
        /// <returns>The vehicles.</returns>
        Task<List<Vehicle>> ListFromIdList(List<int> listId);

        /// <summary>Lists the vehicle corresponding to the given vehicle model identifier.</summary>
        /// <param name="vehicleModelId">The identifiers.</param>
        /// <returns>The vehicles.</returns>
        Task<List<Vehicle>> ListFromVehicleModelIdWithActive(int vehicleModelId);

        /// <summary>Lists the vehicle corresponding to the given vehicle model identifier.</summary>
        /// <param name="vehicleModelId">The identifiers.</param>
        /// <returns>The vehicles.</returns>
        Task<List<Vehicle>> ListFromVehicleModelId(int vehicleModelId);

        /// <summary>Gets the vehicle corresponding to the given national identification code.</summary>
        /// <param name="nationalIdentificationCode">The identification code</param>
        /// <returns>The vehicle</returns>
        Task<Vehicle> GetFromNationalIdentificationCode(string nationalIdentificationCode);

        /// <summary>Gets the vehicle corresponding to the given identifier.</summary>
        /// <param name="id">The identifier.</param>
        /// <returns>The vehicle</returns>
        Task<Vehicle> Get(int id);

        /// <summary>Create or update the given item.</summary>
        /// <param name="itemToCreateOrUpdate">The vehicle to create or update.</param>
        /// <returns>The created or update vehicle.</returns>
        Task<Vehicle> CreateOrUpdate(Vehicle itemToCreateOrUpdate);

        /// <summary>Gets the differences between item and its precedent version as a JSON string.</summary>
        /// <param name="id">The identifier.</param>
        /// <returns>The list of differences in JSON format.</returns>
        Task<string> GetHistory(int id);
    }
}
