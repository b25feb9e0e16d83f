/*
 * Declares create-or-update, read and list calls for TypeAnomaly, including listing by an active
 * flag or by VehicleModelType.
 */
using FenteVel.BusinessObject;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Wheeler.Entities;

namespace FenteVel.WebApi.Client.V1
{
    public interface ITypeAnomalyClient : DaldeZo.Library.WebApi.Client.IBaseClient
    {
        Task<TypeAnomaly> CreateOrUpdate(TypeAnomaly typeAnomaly, CancellationToken? cancellationToken = default);
        Task<TypeAnomaly> GetTypeAnomaly(Guid typeAnomalyId, CancellationToken? cancellationToken = default);
        Task<List<TypeAnomaly>> ListTypeAnomaly(CancellationToken? cancellationToken = default);
        /// <summary>
        /// Overloads the parameterless ListTypeAnomaly; passing the required active flag selects
        /// the filtered form.
        /// </summary>
        Task<List<TypeAnomaly>> ListTypeAnomaly(bool active, CancellationToken? cancellationToken = default);
        /// <summary>
        /// VehicleModelType comes from the imported Wheeler.Entities namespace.
        /// </summary>
        Task<List<TypeAnomaly>> ListForVehicleModelType(VehicleModelType vehicleModelType, CancellationToken? cancellationToken = default);
    }
}
