/*
 * Declares one asynchronous lookup that returns an electric recharging station for an int location
 * id.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface IElectricRechargingStationClient : IBaseClient
    {
        Task<ElectricRechargingStation> GetByLocationId(int locationId, CancellationToken? cancellationToken = null);
    }
}
