/*
 * Wraps the provider endpoints under the route segment "V1/Hermes/Provider" and exposes them
 * through IProviderClient, so callers can depend on the interface and substitute a test double.
 * Each method makes one call through the inherited WebApiClient, passing an action name plus
 * string arguments. Read replies are parsed with System.Text.Json default options, which match
 * JSON property names to Provider properties case-sensitively.
 */
using Hermes.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;

namespace Hermes.WebApi.Client.V1.Admin
{
    public interface IProviderClient
    {
        Task<List<Provider>> List();
        Task<Provider> Get(int id);
        Task<string> GetName(short id);
        Task CreateOrUpdate(Provider itemToCreateOrUpdate);
    }

    public class ProviderClient : BaseClient, IProviderClient
    {
        public ProviderClient(string baseUri, string login, string password)
            : base(baseUri, "V1/Hermes/Provider", login, password)
        {
        }
        /// <summary>
        /// Also takes an existing token and its expiration, and forwards them to BaseClient with
        /// the credentials and the same route segment.
        /// </summary>
        public ProviderClient(string baseUri, string login, string password, string token, DateTime tokenExpiration)
             : base(baseUri, "V1/Hermes/Provider", login, password, token, tokenExpiration)
        {
        }

        public async Task<List<Provider>> List()
        {
            return JsonSerializer.Deserialize<List<Provider>>(await WebApiClient.Get("List"));
        }

        public async Task<Provider> Get(int id)
        {
            return JsonSerializer.Deserialize<Provider>(await WebApiClient.Get("Get", id.ToString()));
        }

        public async Task<string> GetName(short id)
        {
            // The reply is parsed as a JSON string literal, so the body must be quoted text; a
            // bare unquoted word throws JsonException.
            return JsonSerializer.Deserialize<string>(await WebApiClient.Get("GetName", id.ToString()));
        }

        public async Task CreateOrUpdate(Provider itemToCreateOrUpdate)
        {
            // Posts the whole Provider as the request body; any reply is discarded and nothing is
            // returned to the caller.
            await WebApiClient.Post("CreateOrUpdate", itemToCreateOrUpdate);
        }
    }
}
