/*
 * Wraps the housing actions under V1/e-Mobility/Housing. Each method passes an action name and
 * string arguments to the inherited WebApiClient and deserializes the JSON reply with
 * System.Text.Json. The three Set methods send a PUT with default as the body, so the housing id
 * and the new value travel only as arguments. The two Get overloads reach different actions: one
 * looks a housing up by id, the other by its type name and number. Search posts a parameter object
 * and returns an int together with a list of housings.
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
    public class HousingClient : BaseClient, IHousingClient
    {
        public HousingClient(string baseUri, string login, string password)
            : base(baseUri, "V1/e-Mobility/Housing", login, password)
        {
        }

        public HousingClient(string baseUri, string login, string password, string token, DateTime tokenExpiration)
            : base(baseUri, "V1/e-Mobility/Housing", login, password, token, tokenExpiration)
        {
        }

        public async Task<int> CreateOrUpdate(Housing itemToCreateOrUpdate)
        {
            // The reply must be a bare JSON number. Any other reply makes Deserialize<int> throw
            // JsonException instead of returning 0.
            return JsonSerializer.Deserialize<int>(await WebApiClient.Post("CreateOrUpdate", itemToCreateOrUpdate));
        }

        public async Task<Housing> Get(int housingId)
        {
            return JsonSerializer.Deserialize<Housing>(await WebApiClient.Get("Get", housingId.ToString()));
        }

        public async Task SetKilometer(int housingId, int kilometer)
        {
            // The body is default, and the housing id and kilometer value are sent as strings in
            // that order. SetAutonomy and SetChargeLevel follow the same pattern.
            _ = await WebApiClient.Put("SetKilometer", default, housingId.ToString(), kilometer.ToString());
        }

        public async Task SetAutonomy(int housingId, int autonomy)
        {
            _ = await WebApiClient.Put("SetAutonomy", default, housingId.ToString(), autonomy.ToString());
        }

        public async Task SetChargeLevel(int housingId, int chargeLevel)
        {
            _ = await WebApiClient.Put("SetChargeLevel", default, housingId.ToString(), chargeLevel.ToString());
        }

        public async Task<Housing> Get(HousingTypeEntityEnum housingType, string housingNumber)
        {
            // housingType.ToString() sends the enum member's name, so renaming a
            // HousingTypeEntityEnum member changes what the server receives. housingNumber is
            // passed unchanged.
            return JsonSerializer.Deserialize<Housing>(await WebApiClient.Get("GetFromHousingTypeAndNumber", housingType.ToString(), housingNumber));
        }

        public async Task<HousingConfiguration> GetConfiguration(int housingId)
        {
            return JsonSerializer.Deserialize<HousingConfiguration>(await WebApiClient.Get("GetConfiguration", housingId.ToString()));
        }

        public async Task<List<Housing>> List()
        {
            return JsonSerializer.Deserialize<List<Housing>>(await WebApiClient.Get("List"));
        }

        public async Task RequestConfiguration(BookingParameter bookingParameter)
        {
            _ = await WebApiClient.Post("RequestConfiguration", bookingParameter);
        }

        public async Task<List<HousingInformation>> ListHousingInformation(int housingId, int take, int skip)
        {
            return JsonSerializer.Deserialize<List<HousingInformation>>(await WebApiClient.Get("ListHousingInformation", housingId.ToString(), take.ToString(), skip.ToString()));
        }

        public async Task Delete(int housingId)
        {
            _ = await WebApiClient.Delete("Delete", housingId.ToString());
        }

        public async Task<KeyValuePair<int, List<Housing>>> Search(HousingSearchParameter housingSearchParameter)
        {
            // The reply is deserialized into a KeyValuePair whose Key is an int and whose Value is
            // the housing list. System.Text.Json reads it from a JSON object with Key and Value
            // properties.
            return JsonSerializer.Deserialize<KeyValuePair<int, List<Housing>>>(await WebApiClient.Post("Search", housingSearchParameter));
        }
    }
}
