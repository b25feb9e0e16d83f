/*
 * Declares asynchronous reads of eco-driving score averages. Each returns a nullable int, so
 * callers must handle null, and GetAverageForStatistics also takes a start date.
 */
using FenteVel.BusinessObject;

using DaldeZo.Library.WebApi.Client;

using System;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface IEcoDrivingScoreClient : IBaseClient
    {
        Task<int?> GetCurrentAverage(CancellationToken? cancellationToken = null);

        Task<int?> GetEFleetCurrentAverage(CancellationToken? cancellationToken = null);

        Task<int?> GetAverageForStatistics(DateTime fromDate, CancellationToken? cancellationToken = null);
    }
}
