/*
 * Declares the admin calls for firmware versions. The file bytes come back only through GetFile by
 * int id, while the WithoutFile reads return the version data. The latest version and the versions
 * usable for a structure are looked up by short housing type id.
 */
using TalraLor.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalraLor.WebService.WebApi.Client.V1.Admin
{
    /// <summary>
    /// Calls of the "V1/e-Mobility/HousingVersion" route.
    /// </summary>
    public interface IHousingVersionClient : IBaseClient
    {
        Task<byte[]> GetFile(int id);
        Task<HousingVersion> GetLastVersion(short housingTypeId);
        Task<HousingVersion> GetWithoutFile(int id);
        Task<List<HousingVersion>> ListWithoutFile(bool withExpirated);
        Task<List<HousingVersion>> ListFromHousingTypeIdWithoutFileAndExpirated(short housingTypeId);
        Task<List<HousingVersion>> ListAvailableVersionForStructure(short housingTypeId);
        Task CreateOrUpdate(HousingVersion itemToCreateOrUpdate);
    }
}
