/*
 * Declares the calls to create or update a Tco and to read one by vehicle id, both cancellable
 * through an optional token.
 */
using FenteVel.BusinessObject.Tco;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface ITcoClient : DaldeZo.Library.WebApi.Client.IBaseClient
    {
        Task<Tco> CreateOrUpdate(Tco tco, CancellationToken? cancellationToken = default);
        Task<Tco> GetFromVehicleId(Guid vehicleId, CancellationToken? cancellationToken = default);
    }
}
