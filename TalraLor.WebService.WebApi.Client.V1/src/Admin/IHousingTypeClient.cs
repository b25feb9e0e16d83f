/*
 * Declares the admin calls for housing types: list them, read one by short id, count housings per
 * type, and store a type's message password, which HousingTypeValidation limits in length.
 */
using TalraLor.BusinessObject;
using TalraLor.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalraLor.WebService.WebApi.Client.V1.Admin
{
    /// <summary>
    /// Calls of the "V1/e-Mobility/HousingType" route.
    /// </summary>
    public interface IHousingTypeClient : IBaseClient
    {
        Task<List<HousingType>> List();
        Task<HousingType> Get(short id);
        Task<Dictionary<HousingTypeEntityEnum, int>> CountFromHousing();
        Task SetMessagePassword(HousingType itemToCreateOrUpdate);
    }
}
