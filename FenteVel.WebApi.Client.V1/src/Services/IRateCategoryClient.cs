using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1.Services
{
    /// <summary>
    /// The cancellation token defaults to null here, which is equivalent to the default used
    /// elsewhere.
    /// </summary>
    public interface IRateCategoryClient : IBaseClient
    {
        /// <summary>
        /// Permet de récupérer les catégories de formule tarifaire
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client</param>
        Task<List<RateCategory>> List(short pantheonCustomerId, CancellationToken? cancellationToken = null);
    }
}
