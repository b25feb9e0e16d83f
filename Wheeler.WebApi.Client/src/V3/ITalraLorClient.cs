using System.Threading.Tasks;
using Wheeler.BusinessObject;
using DaldeZo.Library.WebApi.Client;

namespace Wheeler.WebApi.Client.V3
{
    /// <summary>Client allowing TalraLor site to access to operations.</summary>
    public interface ITalraLorClient
    {
        /// <summary>Gets the registration corresponding to the given identifier.</summary>
        /// <param name="id">The registration identifier.</param>
        /// <returns>The registration.</returns>
        Task<Registration> GetRegistration(int id);

        /// <summary>Gets All configuration associated with the given registration.</summary>
        /// <param name="registrationId">The registration identifier.</param>
        /// <returns>The HousingConfiguration.</returns>
        Task<HousingConfiguration> GetConfigurationFromRegistrationId(int registrationId);
    }
}
