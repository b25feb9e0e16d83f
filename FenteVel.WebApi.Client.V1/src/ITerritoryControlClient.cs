/*
 * Declares create-or-update, read-by-id, list-all and delete calls for TerritoryControl items,
 * each with an optional cancellation token.
 */
using FenteVel.BusinessObject;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface ITerritoryControlClient : DaldeZo.Library.WebApi.Client.IBaseClient
    {
        Task<TerritoryControl> CreateOrUpdate(TerritoryControl territoryControl, CancellationToken? cancellationToken = default);
        Task<TerritoryControl> GetTerritoryControl(Guid territoryControlId, CancellationToken? cancellationToken = default);
        Task<List<TerritoryControl>> List(CancellationToken? cancellationToken = default);
        /// <summary>
        /// Delete returns a bare Task with no result value.
        /// </summary>
        Task Delete(Guid territoryControlId, CancellationToken? cancellationToken = default);
    }
}
