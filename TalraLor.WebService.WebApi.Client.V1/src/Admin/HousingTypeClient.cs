/*
 * Calls the housing type actions under V1/e-Mobility/HousingType through the inherited
 * WebApiClient and deserializes each JSON reply with System.Text.Json. CountFromHousing converts
 * string keys back into HousingTypeEntityEnum values. SetMessagePassword posts a whole HousingType
 * and ignores the reply.
 */
using TalraLor.BusinessObject;
using TalraLor.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace TalraLor.WebService.WebApi.Client.V1.Admin
{
    public class HousingTypeClient : BaseClient, IHousingTypeClient
    {
        public HousingTypeClient(string baseUri, string login, string password)
            : base(baseUri, "V1/e-Mobility/HousingType", login, password)
        {
        }

        public HousingTypeClient(string baseUri, string login, string password, string token, DateTime tokenExpiration)
            : base(baseUri, "V1/e-Mobility/HousingType", login, password, token, tokenExpiration)
        {
        }

        public async Task<List<HousingType>> List()
        {
            return JsonSerializer.Deserialize<List<HousingType>>(await WebApiClient.Get("List"));
        }

        public async Task<HousingType> Get(short id)
        {
            return JsonSerializer.Deserialize<HousingType>(await WebApiClient.Get("Get", id.ToString()));
        }

        public async Task<Dictionary<HousingTypeEntityEnum, int>> CountFromHousing()
        {
            // Each JSON key is parsed with Enum.Parse, so a key that matches no
            // HousingTypeEntityEnum name throws ArgumentException. A JSON null reply leaves
            // ToDictionary with a null source, which throws ArgumentNullException.
            return JsonSerializer.Deserialize<Dictionary<string, int>>(await WebApiClient.Get("CountFromHousing")).ToDictionary(obj => (HousingTypeEntityEnum)Enum.Parse(typeof(HousingTypeEntityEnum), obj.Key), obj => obj.Value);
        }

        public async Task SetMessagePassword(HousingType itemToCreateOrUpdate)
        {
            // The whole HousingType object is posted, not just a password value.
            _ = await WebApiClient.Post("SetMessagePassword", itemToCreateOrUpdate);
        }
    }
}
