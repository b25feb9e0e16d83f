/*
 * Reads a registration, and the housing configuration tied to a registration, under a V3 route
 * prefix. Each method passes the id as text to WebApiClient.Get and parses the reply with
 * System.Text.Json.
 */
using DaldeZo.Library.WebApi.Client;
using System.Threading.Tasks;
using System;
using System.Text.Json;
using Wheeler.BusinessObject;

namespace Wheeler.WebApi.Client.V3
{
    public class TalraLorClient : BaseClient, ITalraLorClient
    {
        public TalraLorClient(string baseUri, string login, string password) : base(baseUri, "V3/e-Mobility", login, password) { }
        public TalraLorClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, "V3/e-Mobility", login, password, token, tokenExpiration) { }

        #region Registration

        public async Task<Registration> GetRegistration(int id)
        {
            var json = await WebApiClient.Get("GetRegistration", id.ToString());
            return JsonSerializer.Deserialize<Registration>(json);
        }

        #endregion

        #region HousingConfiguration

        /// <summary>
        /// Looks the configuration up by registration id, as
        /// HousingConfigurationClient.GetFromRegistrationId does, but through this client's route
        /// prefix.
        /// </summary>
        public async Task<HousingConfiguration> GetConfigurationFromRegistrationId(int registrationId)
        {
            var json = await WebApiClient.Get("GetConfigurationFromRegistrationId", registrationId.ToString());
            return JsonSerializer.Deserialize<HousingConfiguration>(json);
        }

        #endregion
    }
}
