/*
 * Calls the housing group actions under V1/e-Mobility/HousingGroup through the inherited
 * WebApiClient and deserializes each JSON reply with System.Text.Json. The two constructors differ
 * only in whether an existing token and its expiration are handed to the base class. The reads
 * return groups by id, all groups, or the groups of one housing type, and the writes discard the
 * server's reply.
 */
using TalraLor.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;

namespace TalraLor.WebService.WebApi.Client.V1.Admin
{
    public class HousingGroupClient : BaseClient, IHousingGroupClient
    {
        public HousingGroupClient(string baseUri, string login, string password)
            : base(baseUri, "V1/e-Mobility/HousingGroup", login, password)
        {
        }

        public HousingGroupClient(string baseUri, string login, string password, string token, DateTime tokenExpiration)
            : base(baseUri, "V1/e-Mobility/HousingGroup", login, password, token, tokenExpiration)
        {
        }

        public async Task<HousingGroup> Get(int id)
        {
            return JsonSerializer.Deserialize<HousingGroup>(await WebApiClient.Get("Get", id.ToString()));
        }

        public async Task<List<HousingGroup>> List()
        {
            return JsonSerializer.Deserialize<List<HousingGroup>>(await WebApiClient.Get("List"));
        }

        public async Task<List<HousingGroup>> ListFromHousingType(short housingTypeId)
        {
            return JsonSerializer.Deserialize<List<HousingGroup>>(await WebApiClient.Get("ListFromHousingType", housingTypeId.ToString()));
        }

        public async Task CreateOrUpdate(HousingGroup itemToCreateOrUpdate)
        {
            _ = await WebApiClient.Post("CreateOrUpdate", itemToCreateOrUpdate);
        }

        public async Task SetDefault(short id)
        {
            // This is a PUT with default as the body, so the group id passed as a string is the
            // only data sent.
            _ = await WebApiClient.Put("SetDefault", default, id.ToString());
        }
    }
}
