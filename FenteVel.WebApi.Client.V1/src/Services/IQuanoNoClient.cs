using TalraLor.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1.Services
{
    /// <summary>
    /// These calls are keyed by box number and booking code, with no customer id. In
    /// ConfirmStopBooking, isTimeout defaults to false, and informations defaults to null in both
    /// booking calls. InitializeCarSharingSession returns the vehicle's VIN as a string.
    /// </summary>
    public interface IQuanoNoClient: IBaseClient
    {
        /// <summary>
        /// Permet d'initialiser la session de partage quanono
        /// </summary>
        /// <param name="sessionRequestToken">Le token de N° de véhicule</param>
        /// <param name="vehicleId">Identifiant du véhicule</param>
        /// <returns>Le VIN du véhicule</returns>
        Task<string> InitializeCarSharingSession(string sessionRequestToken, Guid vehicleId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Indique à Fentevel que la réservation a commencé (houseNumber)
        /// </summary>
        /// <param name="housingNumber">Numéro de boitier</param>
        /// <param name="bookingCode">Code tu booking</param>
        /// <param name="requestDate">Date à laquelle la reservation a commencée</param>
        /// <param name="informations">Informations à persister</param>
        Task ConfirmStartBooking(string housingNumber, string bookingCode, DateTime requestDate, List<HousingInformation> informations = null, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Indique à Fentevel que la réservation est terminée
        /// </summary>
        /// <param name="housingNumber">Numéro de boitier</param>
        /// <param name="bookingCode">Code tu booking</param>
        /// <param name="requestDate">Date à laquelle la reservation s'est terminée</param>
        /// <param name="isTimeout">L'utilisation du véhicule est terminée pour une raison imputable à l'utilisateur (Dépassement)</param>
        /// <param name="informations">Informations à persister</param>
        Task ConfirmStopBooking(string housingNumber, string bookingCode, DateTime requestDate, bool isTimeout = false, List<HousingInformation> informations = null, CancellationToken? cancellationToken = default);
    }
}
