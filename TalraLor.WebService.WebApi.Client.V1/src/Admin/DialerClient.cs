/*
 * Calls the dialer actions under V1/e-Mobility/AdminDialer through the inherited WebApiClient and
 * deserializes each JSON reply with System.Text.Json. The two constructors differ only in whether
 * an existing token and its expiration are passed to the base class. The read methods return
 * deserialized objects, and CreateOrUpdate posts a Dialer and ignores the reply.
 */
using TalraLor.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;

namespace TalraLor.WebService.WebApi.Client.V1.Admin
{
    public class DialerClient : BaseClient, IDialerClient
    {
        public DialerClient(string baseUri, string login, string password)
            : base(baseUri, "V1/e-Mobility/AdminDialer", login, password)
        {
        }

        public DialerClient(string baseUri, string login, string password, string token, DateTime tokenExpiration)
            : base(baseUri, "V1/e-Mobility/AdminDialer", login, password, token, tokenExpiration)
        {
        }

        public async Task<Dialer> Get(short dialerId)
        {
            return JsonSerializer.Deserialize<Dialer>(await WebApiClient.Get("Get", dialerId.ToString()));
        }

        public async Task<List<Dialer>> List()
        {
            return JsonSerializer.Deserialize<List<Dialer>>(await WebApiClient.Get("List"));
        }

        public async Task<List<DialerHousing>> ListDialerHousingFromDialerId(short dialerId, int take, int skip)
        {
            // The arguments are sent in the order dialer id, take, skip. Because take and skip are
            // both int, swapping them at a call site still compiles but requests different rows.
            return JsonSerializer.Deserialize<List<DialerHousing>>(await WebApiClient.Get("ListDialerHousingFromDialerId", dialerId.ToString(), take.ToString(), skip.ToString()));
        }

        public async Task<List<DialerHousing>> ListDialerHousingFromHousingId(int housingId, int take, int skip)
        {
            return JsonSerializer.Deserialize<List<DialerHousing>>(await WebApiClient.Get("ListDialerHousingFromHousingId", housingId.ToString(), take.ToString(), skip.ToString()));
        }

        public async Task CreateOrUpdate(Dialer itemToCreateOrUpdate)
        {
            // The server's reply is discarded, so callers get no id or updated object back.
            _ = await WebApiClient.Post("CreateOrUpdate", itemToCreateOrUpdate);
        }
    }

}
