using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client contract for rate types, shaped like the category client. The parameterless List
    /// applies no active filter, Delete returns a bool that callers should check, and
    /// SearchAsString returns a raw string that the caller must parse. GetHistory returns HTML
    /// text.
    /// </summary>
    public interface IRateTypeClient : IBaseClient
    {
        /// <summary>
        /// Créer ou mettre à jour le type de tarif
        /// </summary>
        /// <param name="rateType"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<RateType> CreateOrUpdate(RateType rateType, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir un type de tarif
        /// </summary>
        /// <param name="rateTypeId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<RateType> GetRateType(Guid rateTypeId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir l'historique du type de tarif en HTML
        /// </summary>
        /// <param name="rateTypeId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<string> GetHistory(Guid rateTypeId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste des types de tarif du système d'information
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<RateType>> List(CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste des types de tarif du système d'information
        /// </summary>
        /// <param name="active"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<RateType>> List(bool active, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Suppimer le type de tarif
        /// </summary>
        /// <param name="rateTypeId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<bool> Delete(Guid rateTypeId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Recherche des types de tarifs
        /// </summary>
        /// <param name="rateTypeSearchParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<string> SearchAsString(RateTypeSearchParameter rateTypeSearchParameter, CancellationToken? cancellationToken = default);
    }
}
