using System.Collections.Generic;
using System.Threading.Tasks;
using Wheeler.BusinessObject;

namespace Wheeler.WebApi.Client.V1.Admin
{
    /// <summary>Client allowing an admin user to access to housing configuration vehicle model operations.</summary>
    public interface IHousingConfigurationVehicleClient
    {
        /// <summary>Gets the configuration corresponding to the given vehicle identifier.</summary>
        /// <param name="vehicleId">The vehicle identifier.</param>
        /// <returns>The housing configuration.</returns>
        Task<HousingConfiguration> GetFromVehicleId(int vehicleId);

        /// <summary>Lists the HousingConfigurationVehicles corresponding to the given housing configuration identifier.</summary>
        /// <param name="housingConfigurationId">The housing configuration identifier.</param>
        /// <returns>The housing configurations vehicle models.</returns>
        Task<List<HousingConfigurationVehicle>> ListFromHousingConfigurationId(short housingConfigurationId);

        /// <summary>Lists the vehicle indentifier corresponding to the given vehicle model identifier.</summary>
        /// <param name="vehicleModelId">The vehicle model identifier.</param>
        /// <returns>The vehicle identifiers.</returns>
        Task<List<int>> ListVehicleIdFromVehicleModelId(int vehicleModelId);

        /// <summary>Lists the vehicle indentifier.</summary>
        /// <returns>The vehicle identifiers.</returns>
        Task<List<int>> ListVehicleId();

        /// <summary>Lists the vehicles and associated housing configuration.</summary>
        /// <returns>The list.</returns>
        Task<List<KeyValuePair<Vehicle, HousingConfiguration>>> ListVehicleConfiguration();

        /// <summary>Delete all configuration and create the given ones.</summary>
        /// <param name="housingConfigurationId">The housing configuration identifier.</param>
        /// <param name="listVehicleId">The vehicle identifiers.</param>
        Task DeleteAndCreate(short housingConfigurationId, List<int> listVehicleId);
    }
}
