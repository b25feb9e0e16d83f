/*
 * Calls the actions under V1/e-Mobility/HousingVersionHousingGroup through the inherited
 * WebApiClient. ListFromHousingVersionId deserializes a JSON reply. The other two methods send a
 * POST or DELETE and discard the response.
 */
using TalraLor.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalraLor.WebService.WebApi.Client.V1.Admin
{
    public class HousingVersionHousingGroupClient : BaseClient, IHousingVersionHousingGroupClient
    {
        public HousingVersionHousingGroupClient(string baseUri, string login, string password)
            : base(baseUri, "V1/e-Mobility/HousingVersionHousingGroup", login, password)
        {
        }

        public HousingVersionHousingGroupClient(string baseUri, string login, string password, string token, DateTime tokenExpiration)
            : base(baseUri, "V1/e-Mobility/HousingVersionHousingGroup", login, password, token, tokenExpiration)
        {
        }

        public async Task<List<HousingVersionHousingGroup>> ListFromHousingVersionId(int housingVersionId)
        {
            // JsonSerializer is named in full because this file does not import System.Text.Json.
            return System.Text.Json.JsonSerializer.Deserialize<List<HousingVersionHousingGroup>>(await WebApiClient.Get("ListFromHousingVersionId", housingVersionId.ToString()));
        }

        public async Task DeleteAndCreate(int housingVersionId, List<short> listHousingVersionGroup)
        {
            // The list of short group ids is the POST body, and housingVersionId is sent as a
            // string argument. An empty list is still posted as a body.
            _ = await WebApiClient.Post("DeleteAndCreate", listHousingVersionGroup, housingVersionId.ToString());
        }

        public async Task DeleteHousingVersion(int id)
        {
            _ = await WebApiClient.Delete("DeleteHousingVersion", id.ToString());
        }
    }
}
