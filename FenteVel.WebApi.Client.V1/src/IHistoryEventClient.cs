/*
 * Declares one asynchronous search over history events that returns its results as a raw string
 * rather than typed objects.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface IHistoryEventClient : IBaseClient
    {
        Task<string> SearchAsString(HistoryEventSearchParameter historyEventSearchParameter, CancellationToken? cancellationToken = null);
    }
}
