using TalraLor.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1.Service
{
    /// <summary>
    /// Every member takes a nullable cancellation token that defaults to null, so callers may leave
    /// it out. The customer id is a short, so it must fit in -32768..32767. The overloads of
    /// ConfirmAddBooking and ConfirmUpdateBooking differ only by the nullable send date.
    /// AddBadgeForBooking also takes housingId, which its own doc block does not list.
    /// </summary>
    public interface IHousingManagementClient: IBaseClient
    {
        /// <summary>
        /// Ajoute un badge pour une réservation (Permet de valider un badge pour un véhicule partageur)
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client</param>
        /// <param name="bookingCode">Code de la réservation</param>
        /// <param name="badgeNumber">Numéro du badge</param>
        /// <param name="carpoolerType">Type de covoitureur</param>
        Task<bool> AddBadgeForBooking(short pantheonCustomerId, int housingId, string bookingCode, string badgeNumber, byte carpoolerType, CancellationToken? cancellationToken = default);


        /// <summary>
        /// Consulter le badge associé à un véhicule partageur (Permet de valider un badge pour un véhicule partageur)
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client</param>
        /// <param name="housingId">Identifiant du véhicule partagé</param>
        /// <param name="badgeNumber">Numéro du badge</param>
        Task<BookingParameter> ConfirmCard(short pantheonCustomerId, int housingId, string badgeNumber, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de notifier de la création d'une reservation sur fentevel
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="bookingCode">Code tu booking</param>
        Task ConfirmAddBooking(short pantheonCustomerId, string bookingCode, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de notifier de la création d'une reservation sur fentevel
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="bookingCode">Code tu booking</param>
        /// <param name="awaitSendingDate">Date à laquelle la notification doit être envoyée</param>
        Task ConfirmAddBooking(short pantheonCustomerId, string bookingCode, DateTime? awaitSendingDate, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de notifier de la modification d'une reservation sur fentevel
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="bookingCode">Code tu booking</param>
        Task ConfirmUpdateBooking(short pantheonCustomerId, string bookingCode, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de notifier de la modification d'une reservation sur fentevel
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="bookingCode">Code tu booking</param>
        /// <param name="awaitSendingDate">Date à laquelle la notification doit être envoyée</param>
        Task ConfirmUpdateBooking(short pantheonCustomerId, string bookingCode, DateTime? awaitSendingDate, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de notifier de l'annulation d'une reservation sur fentevel
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="bookingCode">Code tu booking</param>
        Task ConfirmDeleteBooking(short pantheonCustomerId, string bookingCode, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Indique à Fentevel que la réservation a commencé
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="bookingCode">Code tu booking</param>
        /// <param name="startDate">Date à laquelle la reservation a commencée</param>
        /// <param name="kilometer">Nombre de kilomètres du véhicule</param>
        /// <param name="listHousingInformation">Liste des informations à persister</param>
        Task StartBooking(short pantheonCustomerId, string bookingCode, DateTime startDate, int kilometer, List<HousingInformation> listHousingInformation, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Indique à Fentevel que la réservation est terminée
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="bookingCode">Code tu booking</param>
        /// <param name="stopDate">Date à laquelle la reservation s'est terminée</param>
        /// <param name="kilometer">Nombre de kilomètres du véhicule</param>
        /// <param name="isTimeout">L'utilisation du véhicule est terminée pour une raison imputable à l'utilisateur (Dépassement)</param>
        /// <param name="listHousingInformation">Liste des informations à persister</param>
        Task StopBooking(short pantheonCustomerId, string bookingCode, DateTime stopDate, int kilometer, bool isTimeout, List<HousingInformation> listHousingInformation, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Indique à Fentevel que la réservation ne sera pas utilisée
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="bookingCode">Code tu booking</param>
        /// <param name="listHousingInformation">Liste des informations à persister</param>
        Task NotStartBooking(short pantheonCustomerId, string bookingCode, List<HousingInformation> listHousingInformation, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Indique à Fentevel que l'usager a ouvert le véhicule
        ///       Cette méthode peut être appelée à la fin de la réservation pour indiquer l'ouverture du véhicule par l'utilisateur pour la fin de la location
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client</param>
        /// <param name="housingId">Identifiant véhicule partagé</param>
        /// <param name="bookingCode">Code de la location en cours</param>
        Task ConfirmOpenVehicle(short pantheonCustomerId, int housingId, string bookingCode, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Indique à Fentevel que l'usager a fermé le véhicule
        ///       Cette méthode peut être appelée à la fin de la réservation pour indiquer la fermeture du véhicule par l'utilisateur pour la fin de la location
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client</param>
        /// <param name="housingId">Identifiant véhicule partagé</param>
        /// <param name="bookingCode">Code de la location en cours</param>
        Task ConfirmCloseVehicle(short pantheonCustomerId, int housingId, string bookingCode, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Indique à Fentevel que l'immobilisation du véhicule a été activée/désactivée
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client</param>
        /// <param name="housingId">Identifiant véhicule partagé</param>
        /// <param name="value">True si l'immobilisation a été activée</param>
        Task ConfirmImmobilizerEnable(short pantheonCustomerId, int housingId, bool value, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet d'envoyer des données du véhicule partagé à Fentevel
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client</param>
        /// <param name="housingId">Identifiant véhicule partagé</param>
        /// <param name="bookingCode">Code booking en cours</param>
        /// <param name="listHousingInformation">Liste des informations à persister</param>
        Task HousingInformation(short pantheonCustomerId, int housingId, string bookingCode, List<HousingInformation> listHousingInformation, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de demander la configuration d'un boitier par Fentevel
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client</param>
        /// <param name="housingId">Identifiant véhicule partagé</param>
        /// <param name="housingNumber">Numero de boitier</param>
        Task<HousingConfiguration> RequestConfiguration(short pantheonCustomerId, int housingId, string housingNumber, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Latitude and longitude are passed as integers, not decimals. Any fractional coordinate
        /// has to be converted to the integer form the service expects before the call. The boolean
        /// result reports the outcome and should be checked rather than ignored.
        /// </summary>
        Task<bool> AddParkingForBooking(short pantheonCustomerId, string bookingCode, int latitude, int longitude, CancellationToken? cancellationToken = default);
    }
}
