/*
 * Declares the admin calls for housing groups: read one or all of them, list those of one housing
 * type, save one, and mark one as the default.
 */
using TalraLor.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalraLor.WebService.WebApi.Client.V1.Admin
{
    /// <summary>
    /// Calls of the "V1/e-Mobility/HousingGroup" route.
    /// </summary>
    public interface IHousingGroupClient : IBaseClient
    {
        Task<HousingGroup> Get(int id);
        Task<List<HousingGroup>> List();
        Task<List<HousingGroup>> ListFromHousingType(short housingTypeId);
        Task CreateOrUpdate(HousingGroup itemToCreateOrUpdate);
        Task SetDefault(short id);
    }
}
