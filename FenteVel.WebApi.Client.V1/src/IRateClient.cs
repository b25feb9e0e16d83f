using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System.Collections.Generic;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client contract for rates. List accepts a null search parameter, which is also its default.
    /// Unlike the category and type clients, Delete here returns no bool. GetHistory returns HTML
    /// text.
    /// </summary>
    public interface IRateClient : IBaseClient
    {
        /// <summary>
        /// Créer ou mettre à jour le tarifs
        /// </summary>
        /// <param name="rate"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Rate> CreateOrUpdate(Rate rate, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir un tarif
        /// </summary>
        /// <param name="rateId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Rate> GetRate(System.Guid rateId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir l'historique du tarif en HTML
        /// </summary>
        /// <param name="rateId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<string> GetHistory(Guid rateId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste des tarifs du système d'information
        /// </summary>
        /// <param name="rateSearchParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<Rate>> List(RateSearchParameter rateSearchParameter = null, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Supprimer le tarif
        /// </summary>
        /// <param name="rateId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task Delete(System.Guid rateId, CancellationToken? cancellationToken = default);
    }
}
