/*
 * Wraps the parking endpoints of the same web API: list, fetch by id, create-or-update, delete and
 * a refresh-date update. Each passes its own method name and string arguments to the inherited
 * WebApiClient and deserializes any JSON reply with System.Text.Json.
 */
using Apollon.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace Apollon.WebApi.Client.V1.Admin
{
    public class ParkingClient : BaseClient
    {
        public ParkingClient(string baseUri, string login, string password) : base(baseUri, "V1/Apollon/Parking", login, password)
        {
        }

        public ParkingClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, "V1/Apollon/Parking", login, password, token, tokenExpiration)
        {
        }

        public async Task<List<Parking>> List()
        {
            return JsonSerializer.Deserialize<List<Parking>>(await WebApiClient.Get(nameof(List)));
        }

        public async Task<Parking> Get(int id)
        {
            return JsonSerializer.Deserialize<Parking>(await WebApiClient.Get(nameof(Get), id.ToString()));
        }

        public async Task<Parking> CreateOrUpdate(Parking parking)
        {
            // Returns the Parking deserialized from the server's reply, which is a new object
            // separate from the argument that was sent.
            return JsonSerializer.Deserialize<Parking>(await WebApiClient.Post(nameof(CreateOrUpdate), parking));
        }

        public async Task Delete(int id)
        {
            await WebApiClient.Delete(nameof(Delete), id.ToString());
        }

        public async Task UpdateLastRefreshDate(int id)
        {
            // Uses PUT with a null body, so only the id is sent.
            await WebApiClient.Put(nameof(UpdateLastRefreshDate), null, id.ToString());
        }
    }
}
