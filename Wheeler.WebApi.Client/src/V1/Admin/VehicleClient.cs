/*
 * Wraps the vehicle endpoints. Lookups by vehicle model, national identification code or id send
 * their values as text through WebApiClient.Get, and an id list is posted as the body. Vehicle
 * replies are parsed with JsonSerializerExtended, while GetHistory uses System.Text.Json to read a
 * JSON string literal.
 */
using DaldeZo.Library.WebApi.Client;
using System.Threading.Tasks;
using System;
using System.Text.Json;
using System.Collections.Generic;
using Wheeler.BusinessObject;

namespace Wheeler.WebApi.Client.V1.Admin
{
    public class VehicleClient : BaseClient, IVehicleClient
    {
        public VehicleClient(string baseUri, string login, string password) : base(baseUri, "V1/Wheeler/Vehicle", login, password)
        { }
        public VehicleClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, "V1/Wheeler/Vehicle", login, password, token, tokenExpiration)
        { }

        public async Task<List<Vehicle>> ListFromIdList(List<int> listId)
        {
            var json = await WebApiClient.Post("ListFromIdList", listId);
            return JsonSerializerExtended.Deserialize<List<Vehicle>>(json);
        }

        /// <summary>
        /// Differs from ListFromVehicleModelId only in the action name it sends; both parse the
        /// reply the same way.
        /// </summary>
        public async Task<List<Vehicle>> ListFromVehicleModelIdWithActive(int vehicleModelId)
        {
            var json = await WebApiClient.Get("ListFromVehicleModelIdWithActive", vehicleModelId.ToString());
            return JsonSerializerExtended.Deserialize<List<Vehicle>>(json);
        }

        public async Task<List<Vehicle>> ListFromVehicleModelId(int vehicleModelId)
        {
            var json = await WebApiClient.Get("ListFromVehicleModelId", vehicleModelId.ToString());
            return JsonSerializerExtended.Deserialize<List<Vehicle>>(json);
        }

        public async Task<Vehicle> GetFromNationalIdentificationCode(string nationalIdentificationCode)
        {
            var json = await WebApiClient.Get("GetFromNationalIdentificationCode", nationalIdentificationCode);
            return JsonSerializerExtended.Deserialize<Vehicle>(json);
        }

        public async Task<Vehicle> Get(int id)
        {
            var json = await WebApiClient.Get("Get", id.ToString());
            return JsonSerializerExtended.Deserialize<Vehicle>(json);
        }

        /// <summary>
        /// The reply must be a quoted JSON string: a body of "text" with the quotes becomes text,
        /// and JSON null becomes a null string.
        /// </summary>
        public async Task<string> GetHistory(int id)
        {
            var json = await WebApiClient.Get("GetHistory", id.ToString());
            return JsonSerializer.Deserialize<string>(json);
        }

        /// <summary>
        /// The reply is read back as the saved Vehicle, so fields set by the server appear only on
        /// the returned object and not on the one passed in.
        /// </summary>
        public async Task<Vehicle> CreateOrUpdate(Vehicle itemToCreateOrUpdate)
        {
            var json = await WebApiClient.Post("CreateOrUpdate", itemToCreateOrUpdate);
            return JsonSerializerExtended.Deserialize<Vehicle>(json);
        }
    }
}
