using System.Collections.Generic;
using System.Threading.Tasks;
using Wheeler.BusinessObject;

namespace Wheeler.WebApi.Client.V1.Admin
{
    /// <summary>Client allowing an admin user to access to housing configuration operations.</summary>
    public interface IHousingConfigurationClient
    {
        /// <summary>Creates or updates the given item.</summary>
        /// <param name="itemToCreateOrUpdate">The item to create or update.</param>
        /// <returns>The created or updated item.</returns>
        Task<HousingConfiguration> CreateOrUpdate(HousingConfiguration itemToCreateOrUpdate);

        /// <summary>Gets the housing configuration corresponding to the given identifier.</summary>
        /// <param name="id">The identifier.</param>
        /// <returns>The housing configuration.</returns>
        Task<HousingConfiguration> Get(short id);

        /// <summary>Gets the housing configuration corresponding to the given registration identifier.</summary>
        /// <param name="id">The registration identifier.</param>
        /// <returns>The housing configuration.</returns>
        Task<HousingConfiguration> GetFromRegistrationId(int id);

        /// <summary>Gets the differences between item and its precedent version as a JSON string.</summary>
        /// <param name="id">The identifier.</param>
        /// <returns>The list of differences in JSON format.</returns>
        Task<string> GetHistory(short id);

        /// <summary>Lists the housing configurations.</summary>
        /// <returns>The housing confiurations</returns>
        Task<List<HousingConfiguration>> List();
    }
}
