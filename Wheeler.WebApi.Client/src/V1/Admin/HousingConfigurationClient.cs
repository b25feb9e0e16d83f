/*
 * Wraps the housing configuration endpoints behind typed async methods. Each method passes an
 * action name plus id text to WebApiClient and parses the JSON reply with System.Text.Json.
 * CreateOrUpdate reads the reply back as a HousingConfiguration, so the caller gets the server's
 * copy of the saved item and not the object it passed in.
 */
using DaldeZo.Library.WebApi.Client;
using System.Threading.Tasks;
using System;
using System.Text.Json;
using System.Collections.Generic;
using Wheeler.BusinessObject;

namespace Wheeler.WebApi.Client.V1.Admin
{
    public class HousingConfigurationClient : BaseClient, IHousingConfigurationClient
    {
        public HousingConfigurationClient(string baseUri, string login, string password) : base(baseUri, "V1/Wheeler/HousingConfiguration", login, password)
        { }
        public HousingConfigurationClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, "V1/Wheeler/HousingConfiguration", login, password, token, tokenExpiration)
        { }

        public async Task<HousingConfiguration> CreateOrUpdate(HousingConfiguration itemToCreateOrUpdate)
        {
            var json = await WebApiClient.Post("CreateOrUpdate", itemToCreateOrUpdate);
            return JsonSerializer.Deserialize<HousingConfiguration>(json);
        }

        /// <summary>
        /// The reply must be a JSON string literal: a body of "abc" with the quotes yields abc,
        /// JSON null yields a null string, and bare unquoted text makes Deserialize throw a
        /// JsonException.
        /// </summary>
        public async Task<string> GetHistory(short id)
        {
            var json = await WebApiClient.Get("GetHistory", id.ToString());
            return JsonSerializer.Deserialize<string>(json);
        }

        public async Task<HousingConfiguration> Get(short id)
        {
            var json = await WebApiClient.Get("Get", id.ToString());
            return JsonSerializer.Deserialize<HousingConfiguration>(json);
        }

        /// <summary>
        /// Takes an int registration id, while Get and GetHistory take a short configuration id.
        /// </summary>
        public async Task<HousingConfiguration> GetFromRegistrationId(int id)
        {
            var json = await WebApiClient.Get("GetFromRegistrationId", id.ToString());
            return JsonSerializer.Deserialize<HousingConfiguration>(json);
        }

        public async Task<List<HousingConfiguration>> List()
        {
            var json = await WebApiClient.Get("List");
            return JsonSerializer.Deserialize<List<HousingConfiguration>>(json);
        }
    }
}
