using Wheeler.BusinessObject;
using System.Collections.Generic;
using System.Threading.Tasks;
using Wheeler.Entities;

namespace Wheeler.WebApi.Client.V1.Admin
{
    /// <summary>Client allowing an admin user to access to brand operations.</summary>
    public interface IBrandClient
    {
        /// <summary>Gets the brand corresponding to the given identifier.</summary>
        /// <param name="id">The identifier.</param>
        /// <returns>The brand</returns>
        Task<Brand> Get(short id);

        /// <summary>Gets the list of brands.</summary>
        /// <returns>The brands.</returns>
        Task<List<Brand>> List();

        /// <summary>Gets the list of brands.</summary>
        /// <returns>The brands.</returns>
        Task<List<Brand>> ListWithActive();

        /// <summary>Gets the list of brands with given type.</summary>
        /// <returns>The brands.</returns>
        Task<List<Brand>> List(VehicleModelType type);

        /// <summary>Gets the list of brands with given type.</summary>
        /// <returns>The brands.</returns>
        Task<List<Brand>> ListWithActive(VehicleModelType type);

        /// <summary>Create or update the given item.</summary>
        /// <param name="brand">The brand to create or update.</param>
        /// <returns>Nothing.</returns>
        Task CreateOrUpdate(Brand brand);
    }
}
