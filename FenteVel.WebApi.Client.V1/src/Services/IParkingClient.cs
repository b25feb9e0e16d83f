/*
 * Client contract for a customer's parkings: list them all, fetch one by Guid, by name or by
 * integer coordinates plus name, and create or update one.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1.Services
{
    public interface IParkingClient : IBaseClient
    {
        Task<List<Parking>> List(short pantheonCustomerId, CancellationToken? cancellationToken = default);
        Task<Parking> Get(short pantheonCustomerId, Guid parkingId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Unlike every other member of this interface, it takes no cancellation token.
        /// </summary>
        Task<Parking> GetFromName(short pantheonCustomerId, string name);

        Task<Parking> GetFromGeolocationAndName(short pantheonCustomerId, int latitude, int longitude, string name, CancellationToken? cancellationToken = default);
        
        Task<Parking> CreateOrUpdate(short pantheonCustomerId, Parking itemToCreateOrUpdate, CancellationToken? cancellationToken = default);
    }
}
