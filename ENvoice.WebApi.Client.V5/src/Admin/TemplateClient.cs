/*
 * Defines the admin template contract and a client that implements it on top of BaseClient. Each
 * method sends one request to a named action through the inherited web API client, awaits the
 * response and turns it into business objects with System.Text.Json. TemplateClient declares no
 * fields of its own, so every call stands alone and calls can come in any order once the client is
 * built.
 */
using System.Collections.Generic;
using System.Text.Json;
using ENvoice.BusinessObject;
using DaldeZo.Library.WebApi.Client;

namespace ENvoice.WebApi.Client.V5.Admin
{
    public interface ITemplateClient : IBaseClient
    {
        System.Threading.Tasks.Task<KeyValuePair<bool, Template>> CreateOrUpdate(Template Template);
        System.Threading.Tasks.Task<Template> Get(int id);

        System.Threading.Tasks.Task<List<Template>> List();

        System.Threading.Tasks.Task<KeyValuePair<DocumentStepsError, Document>> GetTestDocument(int id);
    }

    public class TemplateClient : BaseClient, ITemplateClient
    {
        /// <summary>
        /// The service path is fixed here, so callers only give the base address and the
        /// credentials.
        /// </summary>
        public TemplateClient(string baseUri, string login, string password)
            : base(baseUri, "V5/e-Nvoice/Template", login, password)
        {

        }

        public async System.Threading.Tasks.Task<KeyValuePair<bool, Template>> CreateOrUpdate(Template Template)
        {
            var response = await base.WebApiClient.Post("CreateOrUpdate", Template);
            // System.Text.Json reads a KeyValuePair from a JSON object with Key and Value members,
            // so the boolean flag and the template must arrive in that shape.
            return JsonSerializer.Deserialize<KeyValuePair<bool, Template>>(response);
        }

        public async System.Threading.Tasks.Task<Template> Get(int id)
        {
            // The integer id is passed to the action as its string form.
            var response = await base.WebApiClient.Get("Get", id.ToString());
            return JsonSerializer.Deserialize<Template>(response);
        }

        public async System.Threading.Tasks.Task<List<Template>> List()
        {
            var response = await base.WebApiClient.Get("List");
            return JsonSerializer.Deserialize<List<Template>>(response);
        }

        public async System.Threading.Tasks.Task<KeyValuePair<DocumentStepsError, Document>> GetTestDocument(int id)
        {
            var response = await base.WebApiClient.Get("GetTestDocument", id.ToString());
            // The Key holds a DocumentStepsError and the Value a Document, read from the same
            // Key/Value JSON shape as CreateOrUpdate.
            return JsonSerializer.Deserialize<KeyValuePair<DocumentStepsError, Document>>(response);
        }
    }
}
