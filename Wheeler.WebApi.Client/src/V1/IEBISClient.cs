using System.Collections.Generic;
using System.Threading.Tasks;
using Wheeler.BusinessObject;

namespace Wheeler.WebApi.Client.V1
{
    /// <summary>Client allowing EBIS site to access to operations.</summary>
    public interface IEBISClient
    {
        /// <summary>Gets a dictionary of registration identifier as key and corresponding number as value.</summary>
        /// <param name="listId">List of registration identifiers.</param>
        /// <returns>The dictionary.</returns>
        Task<Dictionary<int, string>> DictionaryRegistrationIdNumber(List<int> listId);

        /// <summary>Gets the registration corresponding to the given number.</summary>
        /// <param name="number">The registration's number.</param>
        /// <returns>The registration.</returns>
        Task<Registration> GetRegistrationFromNumber(string number);

        /// <summary>Gets the registration corresponding to the given identifier.</summary>
        /// <param name="id">The registration identifier.</param>
        /// <returns>The registration.</returns>
        Task<Registration> GetRegistrationFromId(int id);

        /// <summary>Gets the list of registrations corresponding to the given identifiers.</summary>
        /// <param name="idList">The registration identifiers.</param>
        /// <param name="addFile">Optional boolean to indicate whether or not the picture is added.</param>
        /// <returns>The registrations.</returns>
        Task<List<Registration>> GetRegistrationFromIdList(List<int> idList, bool addFile = false);

        /// <summary>Gets the car corresponding to the given identifier.</summary>
        /// <param name="id">The car identifier.</param>
        /// <returns>The car.</returns>
        Task<Car> GetCar(int id);

        /// <summary>Determines whether or not it can compute kilometer from car.</summary>
        /// <param name="vehicleId">The vehicle identifier.</param>
        /// <returns>Boolean value.</returns>
        Task<bool> CanComputeKilometerFromVehicleId(int vehicleId);

        /// <summary>Determines whether or not it can compute percentage energy left from car.</summary>
        /// <param name="vehicleId">The vehicle identifier.</param>
        /// <returns>Boolean value.</returns>
        Task<bool> CanComputePercentageEnergyLeftFromVehicleId(int vehicleId);

        /// <summary>Gets All configuration associated with the given vehicle.</summary>
        /// <param name="vehicleId">The vehicle identifier.</param>
        /// <returns>The HousingConfiguration.</returns>
        Task<HousingConfiguration> GetConfigurationFromVehicleId(int vehicleId);

        /// <summary>Gets the file corresponding to the given identifier.</summary>
        /// <param name="id">The file identifier.</param>
        /// <returns>The file</returns>
        Task<File> GetFile(int id);
    }
}
