/*
 * Declares the admin calls for housings: save and get back the int id, read, list, search and
 * delete housings, set single readings, and request a configuration through a BookingParameter.
 */
using TalraLor.BusinessObject;
using TalraLor.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalraLor.WebService.WebApi.Client.V1.Admin
{
    /// <summary>
    /// Calls of the "V1/e-Mobility/Housing" route.
    /// </summary>
    public interface IHousingClient : IBaseClient
    {
        Task<int> CreateOrUpdate(Housing itemToCreateOrUpdate);
        Task<Housing> Get(int housingId);
        Task SetKilometer(int housingId, int kilometer);
        Task SetAutonomy(int housingId, int autonomy);
        Task SetChargeLevel(int housingId, int chargeLevel);
        /// <summary>
        /// Overload that finds a housing by its type and number instead of by its id.
        /// </summary>
        Task<Housing> Get(HousingTypeEntityEnum housingType, string housingNumber);
        Task<HousingConfiguration> GetConfiguration(int housingId);
        Task<List<Housing>> List();
        Task RequestConfiguration(BookingParameter bookingParameter);
        Task<List<HousingInformation>> ListHousingInformation(int housingId, int take, int skip);
        Task Delete(int housingId);
        /// <summary>
        /// All criteria travel in one HousingSearchParameter. The answer pairs an int with the
        /// matching housings.
        /// </summary>
        Task<KeyValuePair<int, List<Housing>>> Search(HousingSearchParameter housingSearchParameter);
    }
}
