/*
 * Declares the admin calls for housing structures. Their listings take a withExpirated flag.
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
    /// Calls of the "V1/e-Mobility/HousingStructure" route.
    /// </summary>
    public interface IHousingStructureClient : IBaseClient
    {
        Task<List<HousingStructure>> List(bool withExpirated);
        /// <summary>
        /// Same flag as List, narrowed to one short housing type id.
        /// </summary>
        Task<List<HousingStructure>> ListFromHousingType(short housingTypeId, bool withExpirated);
        Task<HousingStructure> Get(int id);
        Task<HousingStructure> GetWithHousingStructureMessage(int id);
        Task<HousingStructure> CreateOrUpdate(HousingStructure itemToCreateOrUpdate);
        Task UpdateStatus(int housingStructureId, HousingStructureEntityStatus status);
        /// <summary>
        /// Sends a MessageContent and gets a MessageContent back.
        /// </summary>
        Task<MessageContent> ReadData(MessageContent messageContent);
    }
}
