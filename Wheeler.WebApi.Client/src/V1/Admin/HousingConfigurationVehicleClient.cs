/*
 * Wraps the endpoints that link vehicles to housing configurations. Reads pass an action name and
 * ids as text to WebApiClient.Get. Some replies are parsed with System.Text.Json, while the link
 * list and the vehicle/configuration pairs go through JsonSerializerExtended. DeleteAndCreate
 * posts a vehicle id list under a configuration id.
 */
using DaldeZo.Library.WebApi.Client;
using System.Threading.Tasks;
using System;
using System.Text.Json;
using System.Collections.Generic;
using Wheeler.BusinessObject;

namespace Wheeler.WebApi.Client.V1.Admin
{
    public class HousingConfigurationVehicleClient : BaseClient, IHousingConfigurationVehicleClient
    {
        public HousingConfigurationVehicleClient(string baseUri, string login, string password) : base(baseUri, "V1/Wheeler/HousingConfigurationVehicle", login, password)
        { }

        public HousingConfigurationVehicleClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, "V1/Wheeler/HousingConfigurationVehicle", login, password, token, tokenExpiration)
        { }

        /// <summary>
        /// Returns the configuration itself for the vehicle, not a HousingConfigurationVehicle link
        /// record.
        /// </summary>
        public async Task<HousingConfiguration> GetFromVehicleId(int vehicleId)
        {
            var json = await WebApiClient.Get("GetFromVehicleId", vehicleId.ToString());
            return JsonSerializer.Deserialize<HousingConfiguration>(json);
        }

        public async Task<List<HousingConfigurationVehicle>> ListFromHousingConfigurationId(Int16 housingConfigurationId)
        {
            var json = await WebApiClient.Get("ListFromHousingConfigurationId", housingConfigurationId.ToString());
            return JsonSerializerExtended.Deserialize<List<HousingConfigurationVehicle>>(json);
        }

        public async Task<List<int>> ListVehicleIdFromVehicleModelId(int vehicleModelId)
        {
            var json = await WebApiClient.Get("ListVehicleIdFromVehicleModelId", vehicleModelId.ToString());
            return JsonSerializer.Deserialize<List<int>>(json);
        }

        public async Task<List<int>> ListVehicleId()
        {
            var json = await WebApiClient.Get("ListVehicleId");
            return JsonSerializer.Deserialize<List<int>>(json);
        }

        /// <summary>
        /// Each pair holds a Vehicle as Key and its HousingConfiguration as Value; because the
        /// result is a list rather than a dictionary, entries keep the order of the reply.
        /// </summary>
        public async Task<List<KeyValuePair<Vehicle, HousingConfiguration>>> ListVehicleConfiguration()
        {
            var json = await WebApiClient.Get("ListVehicleConfiguration");
            return JsonSerializerExtended.Deserialize<List<KeyValuePair<Vehicle, HousingConfiguration>>>(json);
        }

        /// <summary>
        /// The vehicle id list is the posted body and the configuration id goes as an extra text
        /// argument; no reply is read.
        /// </summary>
        public async Task DeleteAndCreate(Int16 housingConfigurationId, List<int> listVehicleId)
        {
            await WebApiClient.Post("DeleteAndCreate", listVehicleId, housingConfigurationId.ToString());
        }
    }
}
