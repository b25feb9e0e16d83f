/*
 * Declares one call that lists Timeline items, with an optional cancellation token.
 */
using FenteVel.BusinessObject;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface ITimelineClient : DaldeZo.Library.WebApi.Client.IBaseClient
    {
        Task<List<Timeline>> List(CancellationToken? cancellationToken = default);
    }
}
