using Apollon.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace Apollon.WebApi.Client.V1.Admin
{
    /// <summary>
    /// Client for parking models under "V1/Apollon/ParkingModel", addressed either by model id or
    /// by LORMEVEX location id.
    /// </summary>
    public class ParkingModelClient : BaseClient
    {
        public ParkingModelClient(string baseUri, string login, string password) : base(baseUri, "V1/Apollon/ParkingModel", login, password)
        {
        }

        public ParkingModelClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, "V1/Apollon/ParkingModel", login, password, token, tokenExpiration)
        {
        }

        public async Task<ParkingModel> Get(int id)
        {
            return JsonSerializer.Deserialize<ParkingModel>(await WebApiClient.Get(nameof(Get), id.ToString()));
        }

        /// <summary>
        /// Same lookup as ListFromLORMEVEXLocationId but through a separate route whose name suggests
        /// the models come back without content.
        /// </summary>
        public async Task<List<ParkingModel>> ListWithoutContentFromLORMEVEXLocationId(int lormevexLocationId)
        {
            return JsonSerializer.Deserialize<List<ParkingModel>>(await WebApiClient.Get(nameof(ListWithoutContentFromLORMEVEXLocationId), lormevexLocationId.ToString()));
        }

        public async Task<List<ParkingModel>> ListFromLORMEVEXLocationId(int lormevexLocationId)
        {
            return JsonSerializer.Deserialize<List<ParkingModel>>(await WebApiClient.Get(nameof(ListFromLORMEVEXLocationId), lormevexLocationId.ToString()));
        }

        public async Task UpdateForParking(List<ParkingModel> listParkingModel, int parkingId)
        {
            // The model list is the body and the parking id a route segment of a PUT.
            await WebApiClient.Put(nameof(UpdateForParking), listParkingModel, parkingId.ToString());
        }
    }
}
