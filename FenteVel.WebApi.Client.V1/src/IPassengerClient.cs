using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client contract for carpool passengers on a booking. Seat counts are passed as a plain int,
    /// and this contract sets no range on them. Accept, Refuse and Edit all take a seat count
    /// alongside the passenger id. AddPassengerToBooking takes a CarpoolingBooking, whereas
    /// AddPassenger takes a Passenger, so the two build the request from different objects.
    /// CheckOverlapForCarpoolAndBooking answers with a bool only and gives no detail about the
    /// conflict. SetAbsentListPassenger takes a booking id and the list of absent passenger ids.
    /// Its summary says the other passengers are marked present, so an empty list would mark every
    /// passenger present, and it returns the whole updated Booking. CancelPassengerRequest and
    /// UpdatePassengerRequest both carry a free-text comment.
    /// </summary>
    public interface IPassengerClient : IBaseClient
    {
        /// <summary>
        /// Ajouter un passager à une réservation
        /// </summary>
        /// <param name="carpoolingBooking"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Passenger> AddPassengerToBooking(CarpoolingBooking carpoolingBooking, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Annuler la demande pour une réservation
        /// </summary>
        /// <param name="passengerId"></param>
        /// <param name="comment"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Passenger> CancelPassengerRequest(System.Guid passengerId, string comment, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Obtenir un passager pour la réservation
        /// </summary>
        /// <param name="passengerId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Passenger> GetPassengerById(Guid passengerId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Modifier un passager du covoiturage pour un passager
        /// </summary>
        /// <param name="passengerId"></param>
        /// <param name="seats"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Passenger> EditPassenger(System.Guid passengerId, int seats, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Accepter le passager
        /// </summary>
        /// <param name="passengerId"></param>
        /// <param name="seats"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Passenger> AcceptPassenger(System.Guid passengerId, int seats, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Refuse le passager
        /// </summary>
        /// <param name="passengerId"></param>
        /// <param name="seats"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Passenger> RefusePassenger(System.Guid passengerId, int seats, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Ajouter un passager
        /// </summary>
        /// <param name="passenger"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Passenger> AddPassenger(Passenger passenger, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Modifier le passager
        /// </summary>
        /// <param name="passengerId"></param>
        /// <param name="comment"></param>
        /// <param name="seats"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Passenger> UpdatePassengerRequest(Guid passengerId, string comment, int seats, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Vérifier si le passager à des conflits lors des réservations ou de covoiturages
        /// </summary>
        /// <param name="passenger"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<bool> CheckOverlapForCarpoolAndBooking(Passenger passenger, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Mettre à jour les passagers absent et marquer les autre à présent
        /// </summary>
        /// <param name="bookingId"></param>
        /// <param name="passengerIds"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Booking> SetAbsentListPassenger(Guid bookingId, List<Guid> passengerIds, CancellationToken? cancellationToken = default);
    }
}
