/*
 * Declares the calls linking vehicles to contracts: listing links by vehicle, by contract or by
 * both id lists, setting and deleting a link, and a string search.
 */
using FenteVel.BusinessObject;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface IVehicleContractClient : DaldeZo.Library.WebApi.Client.IBaseClient
    {
        Task<List<VehicleContract>> ListFromVehicleId(Guid vehicleId, CancellationToken? cancellationToken = default);
        Task<List<VehicleContract>> ListFromContractId(Guid contractId, CancellationToken? cancellationToken = default);
        /// <summary>
        /// Both id lists are required, and currentContractId is nullable but must still be passed
        /// by position.
        /// </summary>
        Task<List<VehicleContract>> ListFromVehicleIdsAndContractIds(List<Guid> vehicleIds, List<Guid> contractIds, Guid? currentContractId, CancellationToken? cancellationToken = default);
        Task SetContractForVehicle(Guid vehicleId, Guid contractId, CancellationToken? cancellationToken = default);
        /// <summary>
        /// The token defaults to null here, which is the same value default gives the nullable
        /// token in the other members.
        /// </summary>
        Task DeleteContractForVehicle(Guid vehicleId, Guid contractId, CancellationToken? cancellationToken = null);
        Task<string> SearchAsString(VehicleContractSearchParameter searchParameter, CancellationToken? cancellationToken = default);
    }
}
