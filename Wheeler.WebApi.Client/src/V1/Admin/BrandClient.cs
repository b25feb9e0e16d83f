/*
 * Wraps the brand endpoints behind typed async methods. Both constructors hand the same fixed
 * route segment to the base class. Each read method passes an action name and its arguments as
 * text to WebApiClient.Get and turns the JSON reply into Brand objects with System.Text.Json.
 * CreateOrUpdate posts a Brand and ignores whatever comes back.
 */
using DaldeZo.Library.WebApi.Client;
using System.Threading.Tasks;
using System;
using System.Text.Json;
using System.Collections.Generic;
using Wheeler.BusinessObject;
using Wheeler.Entities;

namespace Wheeler.WebApi.Client.V1.Admin
{
    public class BrandClient : BaseClient, IBrandClient
    {
        /// <summary>
        /// The second constructor keeps the same route segment and also hands a token and its
        /// expiry to the base class.
        /// </summary>
        public BrandClient(string baseUri, string login, string password) : base(baseUri, "V1/Wheeler/Brand", login, password)
        { }
        public BrandClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, "V1/Wheeler/Brand", login, password, token, tokenExpiration)
        { }

        public async Task<Brand> Get(short id)
        {
            var json = await WebApiClient.Get("Get", id.ToString());
            return JsonSerializer.Deserialize<Brand>(json);
        }

        public async Task<List<Brand>> List()
        {
            var json = await WebApiClient.Get("List");
            return JsonSerializer.Deserialize<List<Brand>>(json);
        }

        public async Task<List<Brand>> ListWithActive()
        {
            var json = await WebApiClient.Get("ListWithActive");
            return JsonSerializer.Deserialize<List<Brand>>(json);
        }

        /// <summary>
        /// type.ToString() sends the enum member name rather than its number, so the server has to
        /// accept names; a value with no defined member would go out as digits.
        /// </summary>
        public async Task<List<Brand>> List(VehicleModelType type)
        {
            var json = await WebApiClient.Get("ListFromType", type.ToString());
            return JsonSerializer.Deserialize<List<Brand>>(json);
        }

        public async Task<List<Brand>> ListWithActive(VehicleModelType type)
        {
            var json = await WebApiClient.Get("ListFromTypeWithActive", type.ToString());
            return JsonSerializer.Deserialize<List<Brand>>(json);
        }

        public async Task CreateOrUpdate(Brand brand)
        {
            await WebApiClient.Post("CreateOrUpdate", brand);
        }
    }
}
