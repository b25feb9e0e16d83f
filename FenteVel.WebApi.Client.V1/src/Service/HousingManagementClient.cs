using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using DaldeZo.Library.WebApi.Client;
using TalraLor.BusinessObject;

namespace FenteVel.WebApi.Client.V1.Service
{
    public partial class HousingManagementClient : BaseClient, IHousingManagementClient
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HousingManagementClient"/> class.
        /// </summary>
        /// <param name="baseUri">The base uri.</param>
        /// <param name="login">The login.</param>
        /// <param name="password">The password.</param>
        /// <param name="forwardedFor">The X-Forwarded-For header, if it exists  new a database will be created for this user.</param>
        public HousingManagementClient(string baseUri, string login, string password, string forwardedFor = null)
            : base(baseUri, "V1/HousingManagement", login, password, forwardedFor: forwardedFor)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HousingManagementClient"/> class.
        /// </summary>
        /// <param name="baseUri">The base URI.</param>
        /// <param name="token">The token.</param>
        /// <param name="tokenExpiration">The token expiration.</param>
        /// <param name="forwardedFor">The X-Forwarded-For header, if it exists  new a database will be created for this user.</param>
		public HousingManagementClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, "V1/HousingManagement", token, tokenExpiration, forwardedFor)
        {
        }

		/// <summary>
		///  Ajout un equipment badge a une réservation
		/// </summary>
		/// <param name="pantheonCustomerId">Customer</param>
		/// <param name="housingId">housingId</param>
		/// <param name="bookingCode">BookingCode</param>
		/// <param name="badgeNumber">badgeNumber</param>
		/// <param name="carpoolerType">carpoolerType</param>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <returns>A <see cref="Task"/> representing the asynchronous operation.</returns>
		public async Task<bool> AddBadgeForBooking(short pantheonCustomerId, int housingId, string bookingCode, string badgeNumber, byte carpoolerType, CancellationToken? cancellationToken = null)
        {
			// Every number goes into the route in invariant culture, so the text the server parses
			// never depends on the caller's locale. The null is the body, so all five values
			// travel as route segments in this order, and the reply is read as a bool.
			return (await this.WebApiClient.Post("AddBadgeForBooking", null, pantheonCustomerId.ToString(CultureInfo.InvariantCulture), housingId.ToString(CultureInfo.InvariantCulture), bookingCode, badgeNumber, carpoolerType.ToString(CultureInfo.InvariantCulture))).Deserialize<bool>();
		}

		/// <summary>
		/// Ajout le parking a l'API immobilière et si celle ci accepte elle met a jour sur le serveur et envoi le parking sur le device de l'utilisateur
		/// </summary>
		/// <param name="pantheonCustomerId">The pantheon customer id.</param>
		/// <param name="bookingCode">The booking code.</param>
		/// <param name="latitude">The latitude.</param>
		/// <param name="longitude">The longitude.</param>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <returns>A <see cref="Task" />representing the asynchronous operation.</returns>
		public async Task<bool> AddParkingForBooking(short pantheonCustomerId, string bookingCode, int latitude, int longitude, CancellationToken? cancellationToken = null)
		{
			// Latitude and longitude are sent as integers formatted in invariant culture, so any
			// scaling into whole numbers has to happen before this call.
			return (await this.WebApiClient.Post("AddParkingForBooking", null, pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode, latitude.ToString(CultureInfo.InvariantCulture), longitude.ToString(CultureInfo.InvariantCulture))).Deserialize<bool>();
		}

		/// <summary>
		/// confirmer l'ajout de la réservation a l'API immobilière et si celle ci accepte elle met a jour sur le serveur
		/// </summary>
		/// <param name="pantheonCustomerId">The pantheon customer id.</param>
		/// <param name="bookingCode">The booking code.</param>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <returns>A <see cref="Task" />representing the asynchronous operation.</returns>
		public async Task ConfirmAddBooking(short pantheonCustomerId, string bookingCode, CancellationToken? cancellationToken = null)
		{
            // This overload sends no sending date; the one below adds it as a further route
            // segment after the booking code.
            await this.WebApiClient.Post("ConfirmAddBooking", null, pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode);
        }


        /// <summary>
        /// confirmer l'ajout de la réservation a l'API immobilière et si celle ci accepte elle met a jour sur le serveur
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer id.</param>
        /// <param name="bookingCode">The booking code.</param>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>A <see cref="Task" />representing the asynchronous operation.</returns>
        public async Task ConfirmAddBooking(short pantheonCustomerId, string bookingCode, DateTime? awaitSendingDate, CancellationToken? cancellationToken = null)
        {

            // When awaitSendingDate is null the last segment is null, so the request matches the
            // call above. When it has a value it is formatted with DateFormat in invariant
            // culture, the same format used for every date in these clients.
            await this.WebApiClient.Post("ConfirmAddBooking", null, pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode, awaitSendingDate?.ToString(DateFormat, CultureInfo.InvariantCulture));
        }

		/// <summary>
		/// confirmer 
		/// </summary>
		/// <param name="pantheonCustomerId">The pantheon customer id.</param>
		/// <param name="housingId">The housingId.</param>
		/// <param name="badgeNumber">The badgeNumber.</param>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <returns>A <see cref="Task" />representing the asynchronous operation.</returns>
		public async Task<BookingParameter> ConfirmCard(short pantheonCustomerId, int housingId, string badgeNumber, CancellationToken? cancellationToken = null)
		{
			// An empty or null reply is allowed here and gives default, which is null for this
			// type, instead of failing to deserialize. Callers need to check for null.
			var result = await this.WebApiClient.Post("ConfirmCard", null, pantheonCustomerId.ToString(CultureInfo.InvariantCulture), housingId.ToString(CultureInfo.InvariantCulture), badgeNumber);
			return !string.IsNullOrEmpty(result) ? result.Deserialize<BookingParameter>() : default;
		}

		/// <summary>
		/// Sens de l'appel :
		///  - La réservation a été supprimer dans fenteVel.
		///  - Upstream essais de prévenir l'api immobilière qu'il faut supprimer la réservation.
		///  - Si l'API immobilière répond positivement elle met a jour fenteVel.
		/// </summary>
		/// <param name="pantheonCustomerId">The pantheon customer id.</param>
		/// <param name="bookingCode">The booking code.</param>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <returns>A <see cref="Task" />representing the asynchronous operation.</returns>
		public async Task ConfirmDeleteBooking(short pantheonCustomerId, string bookingCode, CancellationToken? cancellationToken = null)
		{
			// This is sent as an HTTP DELETE, while the other confirmations use POST or PUT, so
			// the server route has to accept that verb.
			await this.WebApiClient.Delete("ConfirmDeleteBooking", pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode);
		}

		/// <summary>
		/// Ouverture du véhicule
		/// </summary>
		/// <param name="pantheonCustomerId">The pantheon customer id.</param>
		/// <param name="housingId">The housin id.</param>
		/// <param name="bookingCode">The booking code.</param>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <returns>A <see cref="Task" />representing the asynchronous operation.</returns>
		public async Task ConfirmOpenVehicle(short pantheonCustomerId, int housingId, string bookingCode, CancellationToken? cancellationToken = null)
		{
			// PUT with a null body, so the customer, housing and booking code are all route
			// segments.
			await this.WebApiClient.Put("ConfirmOpenVehicle", null, pantheonCustomerId.ToString(CultureInfo.InvariantCulture), housingId.ToString(CultureInfo.InvariantCulture), bookingCode);
		}

		/// <summary>
		/// fermeture du véhicule
		/// </summary>
		/// <param name="pantheonCustomerId">The pantheon customer id.</param>
		/// <param name="housingId">The housing id.</param>
		/// <param name="bookingCode">The booking code.</param>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <returns>A <see cref="Task" />representing the asynchronous operation.</returns>
		public async Task ConfirmCloseVehicle(short pantheonCustomerId, int housingId, string bookingCode, CancellationToken? cancellationToken = null)
		{
			await this.WebApiClient.Put("ConfirmCloseVehicle", null, pantheonCustomerId.ToString(CultureInfo.InvariantCulture), housingId.ToString(CultureInfo.InvariantCulture), bookingCode);
		}

		/// <summary>
		/// Activer le mode enable
		/// </summary>
		/// <param name="pantheonCustomerId">The pantheon customer id.</param>
		/// <param name="housingId">The housin id.</param>
		/// <param name="value">True or False.</param>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <returns>A <see cref="Task" />representing the asynchronous operation.</returns>
		public async Task ConfirmImmobilizerEnable(short pantheonCustomerId, int housingId, bool value, CancellationToken? cancellationToken = null)
		{
			// bool.ToString gives "True" or "False" whatever culture is passed, so the server has
			// to parse those words.
			await this.WebApiClient.Put("ConfirmImmobilizerEnable", null, pantheonCustomerId.ToString(CultureInfo.InvariantCulture), housingId.ToString(CultureInfo.InvariantCulture), value.ToString(CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Mise a jour de la réservation.
		/// </summary>
		/// <param name="pantheonCustomerId">The pantheon customer id.</param>
		/// <param name="bookingCode">The booking code.</param>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <returns>A <see cref="Task" />representing the asynchronous operation.</returns>
		public async Task ConfirmUpdateBooking(short pantheonCustomerId, string bookingCode, CancellationToken? cancellationToken = null)
		{
			// This overload sends no sending date; the one below adds it as a last segment.
			await this.WebApiClient.Put("ConfirmUpdateBooking", null, pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode);
        }


        /// <summary>
        /// Mise a jour de la réservation.
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer id.</param>
        /// <param name="bookingCode">The booking code.</param>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>A <see cref="Task" />representing the asynchronous operation.</returns>
        public async Task ConfirmUpdateBooking(short pantheonCustomerId, string bookingCode, DateTime? awaitSendingDate, CancellationToken? cancellationToken = null)
        {
            // A null date leaves the last segment null, so the request matches the call above.
            await this.WebApiClient.Put("ConfirmUpdateBooking", null, pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode, awaitSendingDate?.ToString(DateFormat, CultureInfo.InvariantCulture));
        }


        /// <summary>
        /// La réservation n'a pas  débuté.
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer id.</param>
        /// <param name="bookingCode">The booking code.</param>
        /// <param name="listHousingInformation">housingInformation</param>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>A <see cref="Task" />representing the asynchronous operation.</returns>
        public async Task NotStartBooking(short pantheonCustomerId, string bookingCode, List<HousingInformation> listHousingInformation, CancellationToken? cancellationToken = null)
		{
			// The housing information list is the request body and the identifiers go in the
			// route.
			await this.WebApiClient.Post("NotStartBooking", listHousingInformation, pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode);
		}

		/// <summary>
		/// Fetches the configuration for a housing, given both its id and its number. The
		/// cancellation token is accepted but never passed on.
		/// </summary>
		public async Task<HousingConfiguration> RequestConfiguration(short pantheonCustomerId, int housingId, string housingNumber, CancellationToken? cancellationToken = null)
		{
			var result = await this.WebApiClient.Get("RequestConfiguration", pantheonCustomerId.ToString(CultureInfo.InvariantCulture), housingId.ToString(CultureInfo.InvariantCulture), housingNumber);
			// An empty reply gives null instead of a deserialization error.
			return !string.IsNullOrEmpty(result) ? result.Deserialize<HousingConfiguration>() : default;
		}

		/// <summary>
		/// La réservation démarre.
		/// </summary>
		/// <param name="pantheonCustomerId">The pantheon customer id.</param>
		/// <param name="bookingCode">The bookingCode.</param>
		/// <param name="startDate">The startDate.</param>
		/// <param name="kilometer">The kilometer.</param>
		/// <param name="listHousingInformation">housingInformation</param>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <returns>A <see cref="Task" />representing the asynchronous operation.</returns>
		public async Task StartBooking(short pantheonCustomerId, string bookingCode, DateTime startDate, int kilometer, List<HousingInformation> listHousingInformation, CancellationToken? cancellationToken = null)
		{
			// The start date is formatted with DateFormat and the kilometer reading is sent as an
			// integer in the route, with the housing information list as the body.
			await this.WebApiClient.Post("StartBooking", listHousingInformation, pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode, startDate.ToString(DateFormat, CultureInfo.InvariantCulture), kilometer.ToString(CultureInfo.InvariantCulture));
		}

		/// <summary>
		///  La réservation est terminée.
		/// </summary>
		/// <param name="pantheonCustomerId">The pantheon customer id.</param>
		/// <param name="bookingCode">The bookingCode.</param>
		/// <param name="stopDate">The stopDate.</param>
		/// <param name="kilometer">The kilometer.</param>
		/// <param name="isTimeout">The istimeout</param>
		/// <param name="listHousingInformation">housingInformation</param>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <returns>A <see cref="Task" />representing the asynchronous operation.</returns>
		public async Task StopBooking(short pantheonCustomerId, string bookingCode, DateTime stopDate, int kilometer, bool isTimeout, List<HousingInformation> listHousingInformation, CancellationToken? cancellationToken = null)
		{
			// The segment order is customer, booking, stop date, kilometer, then the timeout flag
			// as "True" or "False". The server reads them by position.
			await this.WebApiClient.Post("StopBooking", listHousingInformation, pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode, stopDate.ToString(DateFormat, CultureInfo.InvariantCulture), kilometer.ToString(CultureInfo.InvariantCulture), isTimeout.ToString(CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Posts the housing information list for one housing and booking.
		/// </summary>
		public async Task HousingInformation(short pantheonCustomerId, int housingId, string bookingCode, List<HousingInformation> listHousingInformation, CancellationToken? cancellationToken = null)
		{
			// Calling ToString on a string returns the same string, so the culture has no effect
			// here. A null bookingCode throws before any request is made.
			await this.WebApiClient.Post("HousingInformation", listHousingInformation, pantheonCustomerId.ToString(CultureInfo.InvariantCulture), housingId.ToString(CultureInfo.InvariantCulture), bookingCode.ToString(CultureInfo.InvariantCulture));
		}


	}
}
