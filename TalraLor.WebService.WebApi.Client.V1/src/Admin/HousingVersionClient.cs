/*
 * Wraps the housing version actions under V1/e-Mobility/HousingVersion. GetFile returns raw bytes
 * through GetByteArray. Every other read deserializes JSON with System.Text.Json into
 * HousingVersion objects whose file content the action names mark as left out. Each method passes
 * an action name and string arguments to the inherited WebApiClient.
 */
using TalraLor.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;

namespace TalraLor.WebService.WebApi.Client.V1.Admin
{
    public class HousingVersionClient : BaseClient, IHousingVersionClient
    {
        public HousingVersionClient(string baseUri, string login, string password)
            : base(baseUri, "V1/e-Mobility/HousingVersion", login, password)
        {
        }

        public HousingVersionClient(string baseUri, string login, string password, string token, DateTime tokenExpiration)
            : base(baseUri, "V1/e-Mobility/HousingVersion", login, password, token, tokenExpiration)
        {
        }

        public async Task<byte[]> GetFile(int id)
        {
            // The result is returned exactly as WebApiClient.GetByteArray gives it, with no JSON
            // step.
            return await WebApiClient.GetByteArray("GetFile", id.ToString());
        }

        public async Task<HousingVersion> GetLastVersion(short housingTypeId)
        {
            // The argument is a housing type id, not a version id, and it is sent as a string.
            return JsonSerializer.Deserialize<HousingVersion>(await WebApiClient.Get("GetLastVersion", housingTypeId.ToString()));
        }

        public async Task<HousingVersion> GetWithoutFile(int id)
        {
            return JsonSerializer.Deserialize<HousingVersion>(await WebApiClient.Get("GetWithoutFile", id.ToString()));
        }

        public async Task<List<HousingVersion>> ListWithoutFile(bool withExpirated)
        {
            // withExpirated is sent as "True" or "False" via bool.ToString().
            return JsonSerializer.Deserialize<List<HousingVersion>>(await WebApiClient.Get("ListWithoutFile", withExpirated.ToString()));
        }

        public async Task<List<HousingVersion>> ListFromHousingTypeIdWithoutFileAndExpirated(short housingTypeId)
        {
            return JsonSerializer.Deserialize<List<HousingVersion>>(await WebApiClient.Get("ListFromHousingTypeIdWithoutFileAndExpirated", housingTypeId.ToString()));
        }

        public async Task<List<HousingVersion>> ListAvailableVersionForStructure(short housingTypeId)
        {
            return JsonSerializer.Deserialize<List<HousingVersion>>(await WebApiClient.Get("ListAvailableVersionForStructure", housingTypeId.ToString()));
        }

        public async Task CreateOrUpdate(HousingVersion itemToCreateOrUpdate)
        {
            // The reply is discarded, so the caller gets no id for a newly created version.
            _ = await WebApiClient.Post("CreateOrUpdate", itemToCreateOrUpdate);
        }
    }
}
