/*
 * Covers vehicle activation and registration reads under a V3 route prefix. ActivateVehicle posts
 * a null body with the vehicle id as text and reads nothing back, while the registration methods
 * parse their JSON replies with System.Text.Json.
 */
using DaldeZo.Library.WebApi.Client;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using Wheeler.BusinessObject;
using System.Text.Json;

namespace Wheeler.WebApi.Client.V3
{
    public class FenteVelClient : BaseClient, IFenteVelClient
    {
        public FenteVelClient(string baseUri, string login, string password) : base(baseUri, "V3/e-Colibri", login, password) { }
        public FenteVelClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, "V3/e-Colibri", login, password, token, tokenExpiration) { }

        #region Vehicle

        public async Task ActivateVehicle(int vehicleId)
        {
            await WebApiClient.Post("ActivateVehicle", null, vehicleId.ToString());
        }

        #endregion

        #region Registration

        public async Task<Registration> GetRegistrationFromId(int id)
        {
            var json = await WebApiClient.Get("GetRegistrationFromId", id.ToString());
            return JsonSerializer.Deserialize<Registration>(json);
        }

        /// <summary>
        /// The number goes out unchanged as a text argument; an empty or null number is not
        /// rejected here.
        /// </summary>
        public async Task<Registration> GetRegistrationFromNumber(string number)
        {
            var json = await WebApiClient.Get("GetRegistrationFromNumber", number);
            return JsonSerializer.Deserialize<Registration>(json);
        }

        /// <summary>
        /// Returns a map from each registration id to one display string; the keys of the JSON
        /// object must be numeric text for the int keys to parse.
        /// </summary>
        public async Task<Dictionary<int, string>> ListToDisplayCommercialNameConstructorName(List<int> registrationsId)
        {
            var json = await WebApiClient.Post("ListToDisplayCommercialNameConstructorName", registrationsId);
            return JsonSerializer.Deserialize<Dictionary<int, string>>(json);
        }

        #endregion
    }
}
