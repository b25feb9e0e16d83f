/*
 * Client contract for fetching one anomaly by its Guid and for creating or updating one. Both
 * calls take a customer id and an optional cancellation token.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1.Services
{
    public interface IAnomalyClient : IBaseClient
    {
        Task<Anomaly> Get(short pantheonCustomerId, Guid anomalyId, CancellationToken? cancellationToken = default);

        Task<Anomaly> CreateOrUpdate(short pantheonCustomerId, Anomaly anomaly, CancellationToken? cancellationToken = default);

    }
}
