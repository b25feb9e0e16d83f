using FenteVel.BusinessObject;
using Wheeler.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client contract for rate categories. The two List overloads differ: the parameterless one
    /// applies no active filter, while the other filters on the active flag. ListForType filters by
    /// a VehicleModelType. Delete returns a bool, so the caller has to check it rather than assume
    /// the delete happened. GetHistory returns HTML text.
    /// </summary>
    public interface IRateCategoryClient : IBaseClient
    {
        /// <summary>
        /// Créer ou mettre à jour la catégorie
        /// </summary>
        /// <param name="category"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<RateCategory> CreateOrUpdate(RateCategory category, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir une catégorie
        /// </summary>
        /// <param name="categoryId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<RateCategory> GetCategory(Guid categoryId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir l'historique de la catégorie de tarif en HTML
        /// </summary>
        /// <param name="categoryId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<string> GetHistory(Guid categoryId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste des catégories du système d'information
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<RateCategory>> List(CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste des catégories du système d'information
        /// </summary>
        /// <param name="active"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<RateCategory>> List(bool active, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste des catégories du système d'information pour le type de véhicule
        /// </summary>
        /// <param name="type"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<RateCategory>> ListForType(VehicleModelType type, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Suppimer la catégorie
        /// </summary>
        /// <param name="categoryId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<bool> Delete(Guid categoryId, CancellationToken? cancellationToken = default);
    }
}
