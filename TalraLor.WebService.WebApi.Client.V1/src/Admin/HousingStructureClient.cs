/*
 * Wraps the housing structure actions under V1/e-Mobility/HousingStructure. Each method passes an
 * action name and string arguments to the inherited WebApiClient and deserializes the JSON reply
 * with System.Text.Json. Besides list and get calls, CreateOrUpdate and ReadData both post an
 * object and return the object the server sends back. UpdateStatus sends its values only as
 * arguments.
 */
using TalraLor.BusinessObject;
using TalraLor.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;

namespace TalraLor.WebService.WebApi.Client.V1.Admin
{
    public class HousingStructureClient : BaseClient, IHousingStructureClient
    {
        public HousingStructureClient(string baseUri, string login, string password)
            : base(baseUri, "V1/e-Mobility/HousingStructure", login, password)
        {
        }

        public HousingStructureClient(string baseUri, string login, string password, string token, DateTime tokenExpiration)
            : base(baseUri, "V1/e-Mobility/HousingStructure", login, password, token, tokenExpiration)
        {
        }

        public async Task<List<HousingStructure>> List(bool withExpirated)
        {
            // bool.ToString() yields "True" or "False", and that text is what gets sent for
            // withExpirated.
            return JsonSerializer.Deserialize<List<HousingStructure>>(await WebApiClient.Get("List", withExpirated.ToString()));
        }

        public async Task<List<HousingStructure>> ListFromHousingType(short housingTypeId, bool withExpirated)
        {
            return JsonSerializer.Deserialize<List<HousingStructure>>(await WebApiClient.Get("ListFromHousingType", housingTypeId.ToString(), withExpirated.ToString()));
        }

        public async Task<HousingStructure> Get(int id)
        {
            return JsonSerializer.Deserialize<HousingStructure>(await WebApiClient.Get("Get", id.ToString()));
        }

        public async Task<HousingStructure> GetWithHousingStructureMessage(int id)
        {
            // This uses the same id as Get but a different action name, and the result is
            // deserialized into the same HousingStructure type.
            return JsonSerializer.Deserialize<HousingStructure>(await WebApiClient.Get("GetWithHousingStructureMessage", id.ToString()));
        }

        public async Task<HousingStructure> CreateOrUpdate(HousingStructure itemToCreateOrUpdate)
        {
            // Callers should use the returned structure rather than the one they passed in,
            // because it is deserialized from the server's reply.
            return JsonSerializer.Deserialize<HousingStructure>(await WebApiClient.Post("CreateOrUpdate", itemToCreateOrUpdate));
        }

        public async Task UpdateStatus(int housingStructureId, HousingStructureEntityStatus status)
        {
            // The body is default. The status is sent as its HousingStructureEntityStatus member
            // name after the structure id.
            _ = await WebApiClient.Put("UpdateStatus", default, housingStructureId.ToString(), status.ToString());
        }

        public async Task<MessageContent> ReadData(MessageContent messageContent)
        {
            return JsonSerializer.Deserialize<MessageContent>(await WebApiClient.Post("ReadData", messageContent));
        }
    }
}
