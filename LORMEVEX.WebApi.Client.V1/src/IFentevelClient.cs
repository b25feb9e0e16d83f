using LORMEVEX.BusinessObject;
using LORMEVEX.Entities;
using DaldeZo.Library.WebApi.Client;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LORMEVEX.WebApi.Client.V1
{
    /// <summary>
    /// The service client interface
    /// </summary>
    public interface IFentevelClient : IBaseClient
    {
        /// <summary>
        /// Gets the location list for a pantheon customer.
        /// </summary>
        /// <param name="pantheonCustomerId">The identifier.</param>
        /// <returns></returns>
        Task<List<LocationBase>> List(short pantheonCustomerId);

        /// <summary>
        /// Lists the specified list identifier.
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <param name="listId">The list identifier.</param>
        /// <returns></returns>
        Task<List<LocationBase>> List(short pantheonCustomerId, List<int> listId);

        /// <summary>
        /// Lists the specified pantheon customer identifier.
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <param name="locationType">Type of the location.</param>
        /// <returns></returns>
        Task<List<LocationBase>> List(short pantheonCustomerId, LocationTypeEntityEnum locationType);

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
        /// Deletes the specified identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        Task<bool> Delete(int id);
    }
}
