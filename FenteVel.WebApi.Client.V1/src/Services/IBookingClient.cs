using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1.Services
{
    /// <summary>
    /// Paged calls return a pair whose key is an int alongside the list of items. For skip and
    /// take, a zero-based page 2 with 20 items per page gives skip 40 and take 20. The optional
    /// asPerson Guid runs the query as another person. CancelBookings takes only a customer and a
    /// person, with no booking code, so it is scoped to that person rather than to one booking.
    /// </summary>
    public interface IBookingClient : IBaseClient
    {
        /// <summary>
        /// Renvoie une liste paginée de réservations
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client</param>
        /// <param name="from">Date de début à laquelle la [réservation] à eu lieu</param>
        /// <param name="to">Date de fin à laquelle la [réservation] à eu lieu</param>
        /// <param name="skip">Indique le nombre de lignes à sauter. Généralement, utiliser le nombre d'item par page * la page actuelle</param>
        /// <param name="take">Indique le nombre de lignes à récupérer. Généralement le nombre d'item par page</param>
        Task<KeyValuePair<int, List<Booking>>> ListFromEndDate(short pantheonCustomerId, DateTime from, DateTime to, int skip, int take, Guid? asPerson = default, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Renvoie une liste de [Booking]
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        Task<KeyValuePair<int, List<BookingSearch>>> Search(short pantheonCustomerId, BookingSearchParameter bookingSearchParameter, Guid? asPerson = default, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Permet de créer une réservation
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="personId">Identifiant de la personne</param>
        /// <param name="bookingCreateParameter">Paramètres contenant les informations sur la création de la réservation</param>
        Task<Booking> CreateBooking(short pantheonCustomerId, Guid personId, BookingCreateParameter bookingCreateParameter, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de créer et confirmer une réservation (en un seul appel)
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="personId">Identifiant de la personne</param>
        /// <param name="bookingCreateConfirmParameter">Paramètres contenant les informations sur la création et la confirmation de la réservation</param>
        Task<Booking> CreateConfirmBooking(short pantheonCustomerId, Guid personId, BookingCreateConfirmParameter bookingCreateConfirmParameter, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de modifier une réservation
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="personId">Identifiant de la personne</param>
        /// <param name="bookingUpdateParameter">Paramètres contenant les informations sur la modification de la réservation</param>
        Task<Booking> UpdateBooking(short pantheonCustomerId, Guid personId, BookingUpdateParameter bookingUpdateParameter, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Permet de prolonger une réservation
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="personId">Identifiant de la personne</param>
        /// <param name="bookingExtendParameter">Paramètres contenant les informations sur la modification de la réservation</param>
        Task<Booking> ExtendBooking(short pantheonCustomerId, Guid personId, BookingExtendParameter bookingExtendParameter, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet d'annuler la réservation
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="personId">Identifiant de la personne</param>
        /// <param name="bookingCancelParameter">Paramètres contenant les informations sur l'annulation de la réservation</param>
        Task CancelBooking(short pantheonCustomerId, Guid personId, BookingCancelParameter bookingCancelParameter, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Permet d'annuler plusieurs réservations
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="personId">Identifiant de la personne</param>
        Task CancelBookings(short pantheonCustomerId, Guid personId, CancellationToken? cancellationToken = default);
        
        
        /// <summary>
        /// Permet de récupérer la/les prochaine(s) maintenance(s) d'un véhicule
        /// </summary>
        /// <param name="pantheonCustomerId">identifiant du client</param>
        /// <param name="vehicleId">identifiant du véhicule</param>
        /// <param name="cancellationToken">cancellation token</param>
        /// <returns>Retourne une liste de booking de type maintenance</returns>
        Task<List<Booking>> ListNextMaintenanceForVehicle(short pantheonCustomerId, Guid vehicleId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer le paramètre de réservation pour une prochaine maintenance
        /// </summary>
        /// <param name="pantheonCustomerId">identifiant du client</param>
        /// <param name="personId">identifiant de l'utilisateur pour le calendrier</param>
        /// <param name="parkingId">identifiant du site pour le calendrier</param>
        /// <param name="cancellationToken">cancellationToken</param>
        /// <returns>Retourne les paramètres nécessaires de création de la maintenance</returns>
        Task<BookingCreateParameter> GetMaintenanceBookingCreateParameter(short pantheonCustomerId, Guid personId, Guid parkingId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Réassigne les indisponibilités sur les périodes indiquées sur d'autres véhicules disponibles, ainsi que les réservations futures (premier 50 résultats)
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client</param>
        /// <param name="vehicleId">Identifiant du véhicule</param>
        /// <param name="theoreticalStartDate">Date de début [problématique]</param>
        /// <param name="theoreticalEndDate">Date de fin [problématique]</param>
        Task ReassignUnavailabilities(short pantheonCustomerId, Guid vehicleId, DateTime theoreticalStartDate, DateTime theoreticalEndDate, CancellationToken? cancellationToken = default);
    }
}
