/*
 * Fetches dashboard aggregates under the base path "V1/Athena" given to BaseClient. Every query is
 * a POST whose body is the filter object, and the JSON reply is deserialized with System.Text.Json
 * into nested dictionaries, lists or a tuple. Nothing is cached, so each call makes its own
 * request.
 */
using Apollon.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace Apollon.WebApi.Client.V1
{
    public class AthenaClient : BaseClient, IAthenaClient
    {
        public AthenaClient(string baseUri, string login, string password) : base(baseUri, "V1/Athena", login, password)
        {
        }

        public AthenaClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, "V1/Athena", login, password, token, tokenExpiration)
        {
        }

        public async Task<Tuple<int, Dictionary<string, Dictionary<string, int>>>> TotalClientWithPodium(ClientFilters filters)
        {
            // The reply must be a JSON object with Item1 and Item2, because System.Tuple is
            // rebuilt from those properties. Item1 is an integer, and Item2 maps outer string keys
            // to inner string-keyed counts.
            return JsonSerializer.Deserialize<Tuple<int, Dictionary<string, Dictionary<string, int>>>>(await WebApiClient.Post(nameof(TotalClientWithPodium), filters));
        }

        public async Task<Dictionary<string, Dictionary<string, int>>> VehicleDistributionInTimePeriod(BaseFilters filters)
        {
            // The booking and subscriber distribution methods below return the same two-level
            // dictionary shape, and only the route name differs.
            return JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, int>>>(await WebApiClient.Post(nameof(VehicleDistributionInTimePeriod), filters));
        }

        public async Task<List<SunburstHighcharts>> SunburstForVehicleTypeAndHousing(BaseFilters baseFilters)
        {
            return JsonSerializer.Deserialize<List<SunburstHighcharts>>(await WebApiClient.Post(nameof(SunburstForVehicleTypeAndHousing), baseFilters));
        }

        public async Task<Dictionary<string, Dictionary<string, int>>> BookingDistributionInTimePeriod(BaseFilters filters)
        {
            return JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, int>>>(await WebApiClient.Post(nameof(BookingDistributionInTimePeriod), filters));
        }

        public async Task<Dictionary<string, Dictionary<string, int>>> SubscribersDistributionInTimePeriod(BaseFilters filters)
        {
            return JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, int>>>(await WebApiClient.Post(nameof(SubscribersDistributionInTimePeriod), filters));
        }

        public async Task<List<CustomersKPI>> KPIbyClient(BaseFilters filters)
        {
            return JsonSerializer.Deserialize<List<CustomersKPI>>(await WebApiClient.Post(nameof(KPIbyClient), filters));
        }
    }
}
