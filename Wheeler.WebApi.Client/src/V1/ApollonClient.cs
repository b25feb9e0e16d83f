/*
 * Exposes vehicle model and registration reads under its own fixed route prefix. Each method calls
 * WebApiClient and parses the JSON reply with System.Text.Json.
 */
using DaldeZo.Library.WebApi.Client;
using System.Threading.Tasks;
using System;
using System.Text.Json;
using Wheeler.BusinessObject;
using System.Collections.Generic;

namespace Wheeler.WebApi.Client.V1
{
    public class ApollonClient : BaseClient, IApollonClient
    {
        public ApollonClient(string baseUri, string login, string password) : base(baseUri, "V1/Apollon", login, password) { }
        public ApollonClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, "V1/Apollon", login, password, token, tokenExpiration) { }

        #region VehicleModel

        public async Task<List<VehicleModel>> ListFromBrandId(Int16 brandId)
        {
            var json = await WebApiClient.Get("ListFromBrandId", brandId.ToString());
            return JsonSerializer.Deserialize<List<VehicleModel>>(json);
        }

        /// <summary>
        /// The id list is posted as the body, while the single brand id in ListFromBrandId goes as
        /// a text argument through Get.
        /// </summary>
        public async Task<List<VehicleModel>> ListFromIdList(List<int> listId)
        {
            var json = await WebApiClient.Post("ListFromIdList", listId);
            return JsonSerializer.Deserialize<List<VehicleModel>>(json);
        }

        /// <summary>
        /// Sits in the VehicleModel region but returns Registration objects, and reads them with
        /// System.Text.Json rather than the JsonSerializerExtended used by RegistrationClient.
        /// </summary>
        public async Task<List<Registration>> GetRegistrationFromIdList(List<int> idList)
        {
            var json = await WebApiClient.Post("GetRegistrationFromIdList", idList);
            return JsonSerializer.Deserialize<List<Registration>>(json);
        }

        #endregion

    }
}
