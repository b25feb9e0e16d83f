using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client contract for recurrence models. CreateOrUpdate returns the saved model. List takes no
    /// filter, and Delete returns nothing.
    /// </summary>
    public interface IRecurrenceModelClient : IBaseClient
    {
        /// <summary>
        /// Ajouter ou modifier un modèle récurrence
        /// </summary>
        /// <param name="recurrenceModel"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<RecurrenceModel> CreateOrUpdate(RecurrenceModel recurrenceModel, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir un modèle récurrence
        /// </summary>
        /// <param name="recurrenceModelId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<RecurrenceModel> GetRecurrenceModel(Guid recurrenceModelId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste des modèles récurrences
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<RecurrenceModel>> List(CancellationToken? cancellationToken = default);

        /// <summary>
        /// Supprimer un modèle récurrence
        /// </summary>
        /// <param name="recurrenceModelId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task Delete(Guid recurrenceModelId, CancellationToken? cancellationToken = default);
    }
}
