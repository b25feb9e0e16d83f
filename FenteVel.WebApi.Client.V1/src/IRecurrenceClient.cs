using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using System;
using System.Collections.Generic;
using DaldeZo.Library.WebApi.Client;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface IRecurrenceClient : IBaseClient
    {
        /// <summary>
        /// Obtient les paramètres de récurrence
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="parkingId"></param>
        /// <param name="vehicleId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<RecurrenceCreateParameter> GetRecurrenceCreateParameter(Guid personId, Guid parkingId, Guid vehicleId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Vérification des paramètres de récurrence
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="recurrenceCreateParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<RecurrenceCreateParameter> CheckParameters(Guid personId, RecurrenceCreateParameter recurrenceCreateParameter, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Vérification des paramètres de récurrence avec les unavailabilitys
        /// </summary>
        /// <param name="recurrenceUpdateParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<RecurrenceUpdateParameter> CheckParameters(RecurrenceUpdateParameter recurrenceUpdateParameter, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Liste des unavailitys entre 2 dates en excluant les dates de récurrence
        /// </summary>
        /// <param name="vehicleId"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="recurrenceModelId"></param>
        /// <param name="personId"></param>
        /// <param name="recurrenceId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<List<Unavailability>> ListUnavailabilityByIntersect(Guid vehicleId, DateTime startDate, DateTime endDate, Guid recurrenceModelId, Guid personId, Guid? recurrenceId = null, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Réassigner les unavailitys entre 2 dates en excluant les dates de récurrence
        /// </summary>
        /// <param name="vehicleId"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="recurrenceModelId"></param>
        /// <param name="recurrenceId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task ReassignUnavailabilities(Guid vehicleId, DateTime startDate, DateTime endDate, Guid recurrenceModelId, Guid? recurrenceId = null, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Ajouter une récurrence
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="recurrenceCreateParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Recurrence> CreateRecurrence(Guid personId, RecurrenceCreateParameter recurrenceCreateParameter, CancellationToken? cancellationToken = default);
        /// <summary>
        /// Obtenir une récurrence
        /// </summary>
        /// <param name="recurrenceId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Recurrence> GetRecurrence(Guid recurrenceId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Supprimer une récurrence de l'historique et les unvalibilitys
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="recurrenceId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task DeleteRecurrence(Guid personId, Guid recurrenceId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Vérifier les dates pour la mise à jour d'une récurrence
        /// </summary>
        /// <param name="recurrenceUpdateParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<RecurrenceUpdateParameter> GetRecurrenceUpdateCheckDate(RecurrenceUpdateParameter recurrenceUpdateParameter, CancellationToken? cancellationToken = default);

        /// <summary>
        /// ajouter une nouvelle récurrence confirmée
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="recurrenceCreateConfirmParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Recurrence> CreateConfirmRecurrence(Guid personId, RecurrenceCreateConfirmParameter recurrenceCreateConfirmParameter, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir une liste de récurrences selon les paramètres
        /// </summary>
        /// <param name="recurrenceSearchParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<string> SearchAsString(RecurrenceSearchParameter recurrenceSearchParameter, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Vérifier les dates pour la création d'une récurrence
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="recurrenceCreateParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<RecurrenceCreateParameter> GetRecurrenceCreateCheckDate(Guid personId, RecurrenceCreateParameter recurrenceCreateParameter, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Désactiver une récurrence
        /// </summary>
        /// <param name="recurrenceId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task Deactive(Guid recurrenceId, CancellationToken? cancellationToken = default);
    }
}
