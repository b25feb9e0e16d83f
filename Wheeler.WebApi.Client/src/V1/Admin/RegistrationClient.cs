/*
 * Wraps the registration endpoints, and every reply it reads goes through JsonSerializerExtended
 * rather than JsonSerializer. Lookups by id, number or vehicle send their values as text through
 * WebApiClient.Get. Id lists, search parameters and items to save are posted as the body, with any
 * scalar such as a vehicle id or a flag added as a text argument. ActivateRegistration and
 * ValidateRegistration post a null body and send only the registration id.
 */
using DaldeZo.Library.WebApi.Client;
using System.Threading.Tasks;
using System;
using System.Text.Json;
using System.Collections.Generic;
using Wheeler.BusinessObject;

namespace Wheeler.WebApi.Client.V1.Admin
{
    public class RegistrationClient : BaseClient, IRegistrationClient
    {
        public RegistrationClient(string baseUri, string login, string password) : base(baseUri, "V1/Wheeler/Registration", login, password)
        { }

        public RegistrationClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, "V1/Wheeler/Registration", login, password, token, tokenExpiration)
        { }

        public async Task<Registration> GetFromNumber(string number)
        {
            var json = await WebApiClient.Get("GetFromNumber", number);
            return JsonSerializerExtended.Deserialize<Registration>(json);
        }

        public async Task<Registration> Get(int id)
        {
            var json = await WebApiClient.Get("Get", id.ToString());
            return JsonSerializerExtended.Deserialize<Registration>(json);
        }

        public async Task<List<Registration>> GetRegistrationFromIdList(List<int> listId)
        {
            var json = await WebApiClient.Post("GetRegistrationFromIdList", listId);
            return JsonSerializerExtended.Deserialize<List<Registration>>(json);
        }
        /// <summary>
        /// Calls the same action as the overload above but appends fullPicture as "True" or
        /// "False", the strings that bool.ToString() produces.
        /// </summary>
        public async Task<List<Registration>> GetRegistrationFromIdList(List<int> listId, bool fullPicture)
        {
            var json = await WebApiClient.Post("GetRegistrationFromIdList", listId, fullPicture.ToString());
            return JsonSerializerExtended.Deserialize<List<Registration>>(json);
        }

        /// <summary>
        /// The Registration is the body and the vehicle id an extra text argument; the reply is
        /// read back as the saved Registration, so changes made by the server appear only on the
        /// returned object.
        /// </summary>
        public async Task<Registration> CreateOrUpdate(Registration itemToCreateOrUpdate, int vehicleId)
        {
            var json = await WebApiClient.Post("CreateOrUpdate", itemToCreateOrUpdate, vehicleId.ToString());
            return JsonSerializerExtended.Deserialize<Registration>(json);
        }

        /// <summary>
        /// skip and take follow the vehicle id in that order and are not checked here, so a zero or
        /// negative take reaches the server as it is.
        /// </summary>
        public async Task<List<Registration>> ListFromVehicleIdSkipTake(int vehicleId, int skip, int take)
        {
            var json = await WebApiClient.Get("ListFromVehicleIdSkipTake", vehicleId.ToString(), skip.ToString(), take.ToString());
            return JsonSerializerExtended.Deserialize<List<Registration>>(json);
        }

        public async Task ActivateRegistration(int registrationId)
        {
            await WebApiClient.Post("ActivateRegistration", null, registrationId.ToString());
        }

        /// <summary>
        /// The number is sent as a text argument through Get; the overload taking a
        /// RegistrationSearchParameter posts it instead and gets back a pair.
        /// </summary>
        public async Task<List<Registration>> Search(string number)
        {
            var json = await WebApiClient.Get("Search", number);
            return JsonSerializerExtended.Deserialize<List<Registration>>(json);
        }

        public async Task<bool> AnyLicenceFreeFromIdList(List<int> listId)
        {
            var json = await WebApiClient.Post("AnyLicenceFreeFromIdList", listId);
            return JsonSerializerExtended.Deserialize<bool>(json);
        }

        public async Task<List<Registration>> GetRegistrationFromIdListWithoutPicture(List<int> listId)
        {
            var json = await WebApiClient.Post("GetRegistrationFromIdListWithoutPicture", listId);
            return JsonSerializerExtended.Deserialize<List<Registration>>(json);
        }

        public async Task<List<Registration>> ListRegistrationWithRequiredValidation()
        {
            var json = await WebApiClient.Get("ListRegistrationWithRequiredValidation");
            return JsonSerializerExtended.Deserialize<List<Registration>>(json);
        }

        public async Task ValidateRegistration(int registrationId)
        {
            await WebApiClient.Post("ValidateRegistration", null, registrationId.ToString());
        }

        /// <summary>
        /// The reply is read as a pair whose Key is an int and whose Value is the list of matching
        /// registrations; the meaning of the Key is set by the server.
        /// </summary>
        public async Task<KeyValuePair<int, List<Registration>>> Search(RegistrationSearchParameter registrationSearchParameter)
        {
            var json = await WebApiClient.Post("Search", registrationSearchParameter);
            return JsonSerializerExtended.Deserialize<KeyValuePair<int, List<Registration>>>(json);
        }

        /// <summary>
        /// Posts the whole list in one call and reads no reply.
        /// </summary>
        public async Task UpdateSeats(List<Registration> registrations)
        {
            await WebApiClient.Post("UpdateSeats", registrations);
        }
    }
}
