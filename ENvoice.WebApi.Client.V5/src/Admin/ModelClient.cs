/*
 * Admin HTTP client for Model records under V5/e-Nvoice/Model. Each call goes through the
 * inherited WebApiClient, and the response text is parsed with System.Text.Json, not with the
 * JsonSerializerExtended used by the admin invoice client.
 */
namespace ENvoice.WebApi.Client.V5.Admin
{
    using ENvoice.BusinessObject;
    using DaldeZo.Library.WebApi.Client;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Text.Json;

    /// <summary>
    /// Gets the Model the service.
    /// </summary>
    public class ModelClient : BaseClient, IModelClient
    {
        public ModelClient(string baseUri, string login, string password) : base(baseUri, "V5/e-Nvoice/Model", login, password)
        {
        }

        /// <summary>
        /// The model travels as the POST body with no positional values. The reply is read as a
        /// KeyValuePair, JSON shaped like {"Key":…,"Value":{…}}, and both parts go back to the
        /// caller.
        /// </summary>
        public async Task<KeyValuePair<bool, Model>> CreateOrUpdate(Model model)
        {
            var serializableResult = await this.WebApiClient.Post("CreateOrUpdate", model, new string[0]);
            return System.Text.Json.JsonSerializer.Deserialize<KeyValuePair<bool, Model>>(serializableResult);
        }

        public async Task<Model> Get(int id)
        {
            var serializableResult = await this.WebApiClient.Get("Get", new string[1] { id.ToString() });
            return System.Text.Json.JsonSerializer.Deserialize<Model>(serializableResult);
        }

        /// <summary>
        /// The history arrives as a JSON string literal, and deserializing to string unwraps it to
        /// plain text.
        /// </summary>
        public async Task<string> GetHistory(int id)
        {
            var serializableResult = await this.WebApiClient.Get("GetHistory", new string[1] { id.ToString() });
            return System.Text.Json.JsonSerializer.Deserialize<string>(serializableResult);
        }

        public async Task<List<Model>> List()
        {
            var serializableResult = await this.WebApiClient.Get("List", new string[0]);
            return System.Text.Json.JsonSerializer.Deserialize<List<Model>>(serializableResult);
        }
    }
}
