/*
 * Declares the calls that link a firmware version to housing groups: list the links of one
 * version, DeleteAndCreate with a list of short group ids, and DeleteHousingVersion by int id.
 */
using TalraLor.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalraLor.WebService.WebApi.Client.V1.Admin
{
    /// <summary>
    /// Calls of the "V1/e-Mobility/HousingVersionHousingGroup" route.
    /// </summary>
    public interface IHousingVersionHousingGroupClient : IBaseClient
    {
        Task<List<HousingVersionHousingGroup>> ListFromHousingVersionId(int housingVersionId);
        Task DeleteAndCreate(int housingVersionId, List<short> listHousingVersionGroup);
        Task DeleteHousingVersion(int id);
    }
}
