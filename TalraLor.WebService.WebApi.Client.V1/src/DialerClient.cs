/*
 * Wraps the web API route V1/Dialer. Each method names an action and passes either a body or null,
 * plus string arguments, to the inherited WebApiClient. Where a value comes back, the reply text
 * is turned into an entity with System.Text.Json. The class holds no fields of its own; connection
 * details sit in the base class.
 */
using TalraLor.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Text.Json;
using System.Threading.Tasks;
using TalraLor.BusinessObject;
using System.Collections.Generic;

namespace TalraLor.WebService.WebApi.Client.V1
{
    public class DialerClient : BaseClient, IDialerClient
    {
        public DialerClient(string baseUri, string login, string password) : base(baseUri, "V1/Dialer", login, password)
        {

        }

        /// <summary>
        /// Uses the same route, but also hands the base class a token the caller already holds and
        /// its expiry.
        /// </summary>
        public DialerClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, "V1/Dialer", login, password, token, tokenExpiration)
        {

        }

        public async Task<Dialer> CreateOrUpdate(string name, string number)
        {
            string stringReturn = await WebApiClient.Post("CreateOrUpdate", null, name, number);
            return JsonSerializer.Deserialize<Dialer>(stringReturn);
        }

        public async Task UpdateHousingMessageConfirmDate(HousingMessage housingMessage)
        {
            // Only the message Id goes out, as text; the rest of the object is not sent.
            await WebApiClient.Put("UpdateHousingMessageConfirmDate", null, housingMessage.Id.ToString());
        }

        public async Task<KeyValuePair<Housing, List<HousingMessage>>> GetHousingToManage(short dialerId)
        {
            string stringReturn = await WebApiClient.Get("GetHousingToManage", dialerId.ToString());
            return JsonSerializer.Deserialize<KeyValuePair<Housing, List<HousingMessage>>>(stringReturn);
        }

        public async Task CreateDialerHousing(short dialerId, int housingId, DialerHousingTypeEntityEnum type)
        {
            // The enum travels as its member name rather than its number.
            await WebApiClient.Post("CreateDialerHousing", null, dialerId.ToString(), housingId.ToString(), type.ToString());
        }
    }
}
