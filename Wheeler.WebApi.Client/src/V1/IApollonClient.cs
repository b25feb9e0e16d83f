using DaldeZo.Library.WebApi.Client;
using System.Collections.Generic;
using System.Threading.Tasks;
using Wheeler.BusinessObject;

namespace Wheeler.WebApi.Client.V1
{
    /// <summary>Client allowing Apollon site to access to operations.</summary>
    public interface IApollonClient
    {
        /// <summary>Lists the vehicle models corresponding to the given brand identifier.</summary>
        /// <param name="brandId">The brand identifier.</param>
        /// <returns>The vehicle models.</returns>
        Task<List<VehicleModel>> ListFromBrandId(short brandId);

        /// <summary>Lists the vehicle models corresponding to the given identifiers.</summary>
        /// <param name="listId">The identifiers.</param>
        /// <returns>The vehicle models.</returns>
        Task<List<VehicleModel>> ListFromIdList(List<int> listId);

        /// <summary>Gets the list of registrations corresponding to the given identifiers.</summary>
        /// <param name="idList">The registration identifiers.</param>
        /// <returns>The registrations.</returns>
        Task<List<Registration>> GetRegistrationFromIdList(List<int> idList);
    }
}
