using System.Collections.Generic;
using System.Threading.Tasks;
using Wheeler.BusinessObject;

namespace Wheeler.WebApi.Client.V3
{
    /// <summary>Client allowing FenteVel site to access to operations.</summary>
    public interface IFenteVelClient
    {
        /// <summary>Activate the associated vehicle.</summary>
        /// <param name="vehicleId">The vehicle identifier.</param>
        /// <returns>Nothing.</returns>
        Task ActivateVehicle(int vehicleId);

        /// <summary>Gets the registration corresponding to the given identifier.</summary>
        /// <param name="id">The registration identifier.</param>
        /// <returns>The registration.</returns>
        Task<Registration> GetRegistrationFromId(int id);

        /// <summary>Gets the registration corresponding to the given number.</summary>
        /// <param name="number">The registration's number.</param>
        /// <returns>The registration.</returns>
        Task<Registration> GetRegistrationFromNumber(string number);

        /// <summary>Gets a dictionary of registration identifier as key and corresponding commercial name + constructor name as value.</summary>
        /// <param name="registrationsId">List of registration identifiers.</param>
        /// <returns>The dictionary.</returns>
        Task<Dictionary<int, string>> ListToDisplayCommercialNameConstructorName(List<int> registrationsId);
    }
}
