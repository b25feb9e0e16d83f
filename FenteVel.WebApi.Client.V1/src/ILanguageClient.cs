/*
 * Declares one asynchronous call that lists Language objects, with an optional cancellation token.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface ILanguageClient : IBaseClient
    {
        Task<List<Language>> List(CancellationToken? cancellationToken = null);
    }
}
