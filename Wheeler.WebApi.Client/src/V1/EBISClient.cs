/*
 * Offers registration, car, configuration and file reads under its own route prefix. Single values
 * go through WebApiClient.Get as text, id lists are posted, and every reply is parsed with
 * System.Text.Json. Two methods answer yes/no questions about a vehicle and read a bare JSON
 * boolean.
 */
using DaldeZo.Library.WebApi.Client;
using System.Threading.Tasks;
using System;
using System.Text.Json;
using System.Collections.Generic;
using Wheeler.BusinessObject;

namespace Wheeler.WebApi.Client.V1
{
    public class EBISClient : BaseClient, IEBISClient
    {
        public EBISClient(string baseUri, string login, string password) : base(baseUri, "V1/e-Bis", login, password)
        { }

        public EBISClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, "V1/e-Bis", login, password, token, tokenExpiration)
        { }

        /// <summary>
        /// The reply must be a JSON object whose property names are integers: {"5":"AB-123"} gives
        /// key 5 with value "AB-123", and a name that is not a number makes Deserialize throw.
        /// </summary>
        public async Task<Dictionary<int, string>> DictionaryRegistrationIdNumber(List<int> listId)
        {
            var json = await WebApiClient.Post("DictionaryRegistrationIdNumber", listId);
            return JsonSerializer.Deserialize<Dictionary<int, string>>(json);
        }

        public async Task<Registration> GetRegistrationFromNumber(string number)
        {
            var json = await WebApiClient.Get("GetRegistrationFromNumber", number);
            return JsonSerializer.Deserialize<Registration>(json);
        }

        public async Task<Registration> GetRegistrationFromId(int id)
        {
            var json = await WebApiClient.Get("GetRegistrationFromId", id.ToString());
            return JsonSerializer.Deserialize<Registration>(json);
        }

        /// <summary>
        /// The extra argument is sent only when addFile is true, as "True". With the default false
        /// the call is the plain list request, so "False" is never sent.
        /// </summary>
        public async Task<List<Registration>> GetRegistrationFromIdList(List<int> idList, bool addFile = false)
        {
            // This empty start value is always replaced in one of the two branches before
            // Deserialize runs.
            var json = String.Empty;
            if (addFile)
            {
                json = await WebApiClient.Post("GetRegistrationFromIdList", idList, addFile.ToString());
            }
            else
            {
                json = await WebApiClient.Post("GetRegistrationFromIdList", idList);
            }
            return JsonSerializer.Deserialize<List<Registration>>(json);
        }

        public async Task<Car> GetCar(int id)
        {
            var json = await WebApiClient.Get("GetCar", id.ToString());
            return JsonSerializer.Deserialize<Car>(json);
        }

        /// <summary>
        /// A JSON null or any token other than true or false in the reply makes
        /// Deserialize&lt;bool&gt; throw a JsonException.
        /// </summary>
        public async Task<bool> CanComputeKilometerFromVehicleId(int vehicleId)
        {
            var json = await WebApiClient.Get("CanComputeKilometerFromVehicleId", vehicleId.ToString());
            return JsonSerializer.Deserialize<bool>(json);
        }

        public async Task<bool> CanComputePercentageEnergyLeftFromVehicleId(int vehicleId)
        {
            var json = await WebApiClient.Get("CanComputePercentageEnergyLeftFromVehicleId", vehicleId.ToString());
            return JsonSerializer.Deserialize<bool>(json);
        }

        public async Task<HousingConfiguration> GetConfigurationFromVehicleId(int vehicleId)
        {
            var json = await WebApiClient.Get("GetConfigurationFromVehicleId", vehicleId.ToString());
            return JsonSerializer.Deserialize<HousingConfiguration>(json);
        }

        public async Task<File> GetFile(int id)
        {
            var json = await WebApiClient.Get("GetFile", id.ToString());
            return JsonSerializer.Deserialize<File>(json);
        }
    }
}
