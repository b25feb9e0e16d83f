using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text.Json;
using Wheeler.BusinessObject;
using Wheeler.Entities;

namespace Wheeler.WebApi.Client.V1.Admin
{
    /// <summary>Client allowing an admin user to access to vehicle model operations.</summary>
    public class VehicleModelClient : DaldeZo.Library.WebApi.Client.BaseClient, IVehicleModelClient
    {
        /// <summary>Constructor</summary>
        /// <param name="baseUri">Address of the WebApi.</param>
        /// <param name="login">Login of the user.</param>
        /// <param name="password">Password of the user.</param>
        public VehicleModelClient(string baseUri, string login, string password)
            : base(baseUri, "V1/Wheeler/VehicleModel", login, password)
        {
        }

        /// <summary>Constructor</summary>
        /// <param name="baseUri">Address of the WebApi.</param>
        /// <param name="login">Login of the user.</param>
        /// <param name="password">Password of the user.</param>
        /// <param name="token">Token to reuse.</param>
        /// <param name="tokenExpiration">Expiration of the token to reuse.</param>
        public VehicleModelClient(string baseUri, string login, string password, string token, DateTime tokenExpiration)
            : base(baseUri, "V1/Wheeler/VehicleModel", login, password, token, tokenExpiration)
        {
        }

        /// <summary>Gets the vehicle model corresponding to the given identifier.</summary>
        /// <param name="id">The vehicle model identifier.</param>
        /// <returns>The vehicle model.</returns>
        public async Task<VehicleModel> Get(int id)
        {
            // The identifier is sent in text form as a route segment; "Get" is written literally
            // because nameof would give the same text.
            var res = await WebApiClient.Get("Get", id.ToString());
            // JsonSerializer.Deserialize returns null when the body is the JSON literal null, and
            // throws JsonException when the body is not valid JSON.
            return JsonSerializer.Deserialize<VehicleModel>(res);
        }

        /// <summary>Gets the vehicle model corresponding to the given vehicle identifier.</summary>
        /// <param name="id">The vehicle identifier.</param>
        /// <returns>The vehicle model.</returns>
        public async Task<VehicleModel> GetFromVehicleId(int id)
        {
            var res = await WebApiClient.Get(nameof(GetFromVehicleId), id.ToString());
            return JsonSerializer.Deserialize<VehicleModel>(res);
        }

        /// <summary>Lists the vehicle models corresponding to the given brand identifier.</summary>
        /// <param name="brandId">The brand identifier.</param>
        /// <returns>The vehicle models.</returns>
        public async Task<List<VehicleModel>> ListFromBrandId(short brandId)
        {
            var res = await WebApiClient.Get(nameof(ListFromBrandId), brandId.ToString());
            // Property names are matched case-sensitively, because no serializer options are
            // passed here.
            return JsonSerializer.Deserialize<List<VehicleModel>>(res);
        }

        /// <summary>Lists the vehicle models corresponding to the given brand identifier.</summary>
        /// <param name="brandId">The brand identifier.</param>
        /// <returns>The vehicle models.</returns>
        public async Task<List<VehicleModel>> ListFromBrandIdWithActive(short brandId)
        {
            var res = await WebApiClient.Get(nameof(ListFromBrandIdWithActive), brandId.ToString());
            return JsonSerializer.Deserialize<List<VehicleModel>>(res);
        }

        /// <summary>Lists the vehicle models corresponding to the given brand identifier and vehicle model type.</summary>
        /// <param name="brandId">The brand identifier.</param>
        /// <param name="vehicleModelType">The type</param>
        /// <returns>The vehicle models.</returns>
        public async Task<List<VehicleModel>> ListFromBrandId(short brandId, VehicleModelType vehicleModelType)
        {
            // The overload is sent as "ListFromBrandIdAndType" so it does not collide with the
            // brand-only "ListFromBrandId" route; the type travels as its enum name from ToString,
            // not its number.
            var res = await WebApiClient.Get("ListFromBrandIdAndType", brandId.ToString(), vehicleModelType.ToString());
            return JsonSerializer.Deserialize<List<VehicleModel>>(res);
        }

        /// <summary>Lists the vehicle models corresponding to the given brand identifier and vehicle model type.</summary>
        /// <param name="brandId">The brand identifier.</param>
        /// <param name="vehicleModelType">The type</param>
        /// <returns>The vehicle models.</returns>
        public async Task<List<VehicleModel>> ListFromBrandIdWithActive(short brandId, VehicleModelType vehicleModelType)
        {
            // Sent under the route name "ListFromBrandIdAndTypeWithActive", not the method name,
            // because this overload shares its name with the brand-only variant and the server
            // tells them apart by route.
            var res = await WebApiClient.Get("ListFromBrandIdAndTypeWithActive", brandId.ToString(), vehicleModelType.ToString());
            return JsonSerializer.Deserialize<List<VehicleModel>>(res);
        }

        /// <summary>Lists the vehicle models corresponding to the given identifiers.</summary>
        /// <param name="listId">The identifiers.</param>
        /// <returns>The vehicle models.</returns>
        public async Task<List<VehicleModel>> ListFromIdList(List<int> listId)
        {
            // Uses POST so the identifier list goes in the request body rather than the URL, which
            // keeps long lists from lengthening the address.
            var res = await WebApiClient.Post(nameof(ListFromIdList), listId);
            return JsonSerializer.Deserialize<List<VehicleModel>>(res);
        }

        /// <summary>Creates or updates a vehicle model.</summary>
        /// <param name="itemToCreateOrUpdate">The vehicle model.</param>
        /// <returns>The created or updated vehicle model.</returns>
        public async Task<VehicleModel> CreateOrUpdate(VehicleModel itemToCreateOrUpdate)
        {
            // The answer is deserialized rather than the argument returned, so the caller gets the
            // values the server assigned.
            var res = await WebApiClient.Post(nameof(CreateOrUpdate), itemToCreateOrUpdate);
            return JsonSerializer.Deserialize<VehicleModel>(res);
        }
    }
}
