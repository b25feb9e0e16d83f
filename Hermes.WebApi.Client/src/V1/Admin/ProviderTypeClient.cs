/*
 * Provides a single read of all provider types: List calls the "List" action under
 * "V1/Hermes/ProviderType" and parses the reply as a JSON array of ProviderType.
 */
using Hermes.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;

namespace Hermes.WebApi.Client.V1.Admin
{
    public interface IProviderTypeClient
    {
        Task<List<ProviderType>> List();
    }

    public class ProviderTypeClient : BaseClient, IProviderTypeClient
    {
        public ProviderTypeClient(string baseUri, string login, string password)
            : base(baseUri, "V1/Hermes/ProviderType", login, password)
        {
        }
        public ProviderTypeClient(string baseUri, string login, string password, string token, DateTime tokenExpiration)
             : base(baseUri, "V1/Hermes/ProviderType", login, password, token, tokenExpiration)
        {
        }

        public async Task<List<ProviderType>> List()
        {
            // A body of JSON null deserializes to a null list, not an empty one, so callers should
            // check before iterating.
            return JsonSerializer.Deserialize<List<ProviderType>>(await WebApiClient.Get("List"));
        }
    }
}
