using System.Collections.Generic;
using System.Threading.Tasks;
using Wheeler.BusinessObject;
using Wheeler.Entities;

namespace Wheeler.WebApi.Client.V1.Admin
{
    /// <summary>Client allowing an admin user to access to vehicle model operations.</summary>
    public interface IVehicleModelClient
    {
        /// <summary>Gets the vehicle models corresponding to the given identifiers.</summary>
        /// <param name="id">The vehicle model identifier.</param>
        /// <returns>The vehicle model.</returns>
        Task<VehicleModel> Get(int id);

        /// <summary>Gets the vehicle model corresponding to the given vehicle identifier.</summary>
        /// <param name="id">The vehicle identifier.</param>
        /// <returns>The vehicle model.</returns>
        Task<VehicleModel> GetFromVehicleId(int id);

        /// <summary>Lists the vehicle models corresponding to the given brand identifier.</summary>
        /// <param name="brandId">The brand identifier.</param>
        /// <returns>The vehicle models.</returns>
        Task<List<VehicleModel>> ListFromBrandId(short brandId);

        /// <summary>Lists the vehicle models corresponding to the given brand identifier.</summary>
        /// <param name="brandId">The brand identifier.</param>
        /// <returns>The vehicle models.</returns>
        Task<List<VehicleModel>> ListFromBrandIdWithActive(short brandId);

        /// <summary>Lists the vehicle models corresponding to the given brand identifier and vehicle model type.</summary>
        /// <param name="brandId">The brand identifier.</param>
        /// <param name="vehicleModelType">The type</param>
        /// <returns>The vehicle models.</returns>
        Task<List<VehicleModel>> ListFromBrandId(short brandId, VehicleModelType vehicleModelType);

        /// <summary>Lists the vehicle models corresponding to the given brand identifier and vehicle model type.</summary>
        /// <param name="brandId">The brand identifier.</param>
        /// <param name="vehicleModelType">The type</param>
        /// <returns>The vehicle models.</returns>
        Task<List<VehicleModel>> ListFromBrandIdWithActive(short brandId, VehicleModelType vehicleModelType);

        /// <summary>Lists the vehicle models corresponding to the given identifiers.</summary>
        /// <param name="listId">The identifiers.</param>
        /// <returns>The vehicle models.</returns>
        Task<List<VehicleModel>> ListFromIdList(List<int> listId);

        /// <summary>Creates or updates a vehicle model.</summary>
        /// <param name="itemToCreateOrUpdate">The vehicle model.</param>
        /// <returns>The created or updated vehicle model.</returns>
        Task<VehicleModel> CreateOrUpdate(VehicleModel itemToCreateOrUpdate);
    }
}
