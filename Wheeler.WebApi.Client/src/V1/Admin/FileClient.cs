/*
 * Wraps the file endpoints. Each read passes an action name and the id as text to WebApiClient.Get
 * and deserializes the JSON reply into File objects, while CreateOrUpdate posts the item and
 * discards any reply.
 */
using DaldeZo.Library.WebApi.Client;
using System.Threading.Tasks;
using System;
using System.Text.Json;
using System.Collections.Generic;
using Wheeler.BusinessObject;

namespace Wheeler.WebApi.Client.V1.Admin
{
    public class FileClient : BaseClient, IFileClient
    {
        public FileClient(string baseUri, string login, string password) : base(baseUri, "V1/Wheeler/File", login, password)
        { }

        public FileClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, "V1/Wheeler/File", login, password, token, tokenExpiration)
        { }

        public async Task<File> Get(int id)
        {
            var json = await WebApiClient.Get("Get", id.ToString());
            return JsonSerializer.Deserialize<File>(json);
        }

        /// <summary>
        /// Calls a different action from Get but returns the same File type, so the server decides
        /// which fields are left out.
        /// </summary>
        public async Task<File> GetWithoutContent(int id)
        {
            var json = await WebApiClient.Get("GetWithoutContent", id.ToString());
            return JsonSerializer.Deserialize<File>(json);
        }

        public async Task<List<File>> List()
        {
            var json = await WebApiClient.Get("List");
            return JsonSerializer.Deserialize<List<File>>(json);
        }

        public async Task CreateOrUpdate(File itemToCreateOrUpdate)
        {
            await WebApiClient.Post("CreateOrUpdate", itemToCreateOrUpdate);
        }
    }
}
