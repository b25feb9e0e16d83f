/*
 * Declares asynchronous statistics calls on top of IBaseClient; each takes a filter object and
 * returns a task of nested dictionaries, lists or a tuple.
 */
using Apollon.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Apollon.WebApi.Client.V1
{
    /// <summary>
    /// Statistics calls of the "V1/Athena" route.
    /// </summary>
    public interface IAthenaClient : IBaseClient
    {
        /// <summary>
        /// The tuple pairs an int with the same string-to-string-to-int nested dictionary shape
        /// that the distribution calls return.
        /// </summary>
        Task<Tuple<int, Dictionary<string, Dictionary<string, int>>>> TotalClientWithPodium(ClientFilters filters);
        Task<Dictionary<string, Dictionary<string, int>>> VehicleDistributionInTimePeriod(BaseFilters filters);
        Task<List<SunburstHighcharts>> SunburstForVehicleTypeAndHousing(BaseFilters baseFilters);
        Task<Dictionary<string, Dictionary<string, int>>> BookingDistributionInTimePeriod(BaseFilters filters);
        Task<Dictionary<string, Dictionary<string, int>>> SubscribersDistributionInTimePeriod(BaseFilters filters);
        Task<List<CustomersKPI>> KPIbyClient(BaseFilters filters);
    }
}
