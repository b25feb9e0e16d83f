/*
 * Declares one asynchronous call that takes a search parameter object and returns the matching
 * master badge maintenance entries as a typed list.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;

namespace FenteVel.WebApi.Client.V1
{
    public interface IMasterBadgeMaintenanceClient : IBaseClient
    {
        Task<List<MasterBadgeMaintenance>> ListMasterBadgeMaintenanceToBlockPlanning(MasterBadgeMaintenanceSearchParameter searchParameter, CancellationToken? cancellationToken = null);
    }
}
