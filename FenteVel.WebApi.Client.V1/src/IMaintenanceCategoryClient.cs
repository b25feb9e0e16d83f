/*
 * Declares the asynchronous client contract for maintenance categories: create or update, get by
 * id, and listing. The parameterless List applies no filter. The overload with a bool narrows the
 * listing by an active flag.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface IMaintenanceCategoryClient : IBaseClient
    {
        Task<MaintenanceCategory> CreateOrUpdate(MaintenanceCategory maintenanceCategory, CancellationToken? cancellationToken = null);

        Task<MaintenanceCategory> GetMaintenanceCategory(Guid maintenanceCategoryId, CancellationToken? cancellationToken = null);

        Task<List<MaintenanceCategory>> List(CancellationToken? cancellationToken = null);

        Task<List<MaintenanceCategory>> List(bool active, CancellationToken? cancellationToken = null);
    }
}
