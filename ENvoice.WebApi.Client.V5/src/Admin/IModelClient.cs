/*
 * Declares the asynchronous admin operations for models: create or update one, fetch it by id,
 * fetch its history as a string, or list all models.
 */
using ENvoice.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System.Collections.Generic;

namespace ENvoice.WebApi.Client.V5.Admin
{
    using System.Text.Json;

    public interface IModelClient : IBaseClient
    {
        System.Threading.Tasks.Task<KeyValuePair<bool, Model>> CreateOrUpdate(Model model);
        System.Threading.Tasks.Task<Model> Get(int id);
        System.Threading.Tasks.Task<string> GetHistory(int id);
        System.Threading.Tasks.Task<List<Model>> List();
    }

}
