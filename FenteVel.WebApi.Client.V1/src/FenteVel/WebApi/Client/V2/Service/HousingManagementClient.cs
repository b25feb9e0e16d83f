using TalraLor.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V2.Service
{
    /// <summary>
    ///Client for HousingManagement
    /// </summary>
    public class HousingManagementClient : BaseClient, IHousingManagementClient
    {
        #region Constructors

        /// <summary>
        /// Constructor for BaseClient by login
        /// </summary>
        /// <param name="baseUri">The uri (without api) because the api user and key are a in a different WebApi</param>
        /// <param name="login">WebApi login</param>
        /// <param name="password">WebApi password</param>
        public HousingManagementClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V2/HousingManagement", login, password, forwardedFor)
        {

        }

        /// <summary>
        /// Constructor for BaseClient by token
        /// </summary>
        /// <param name="baseUri">The uri (without api) because the api user and key are a in a different WebApi</param>
        /// <param name="token">WebApi token</param>
        /// <param name="tokenExpiration">Token expiration</param>
        public HousingManagementClient(string baseUri, string token, System.DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V2/HousingManagement", token, tokenExpiration, forwardedFor)
        {

        }
        #endregion Constructors
        /// <summary>
        /// Add badge information
        /// </summary>
        public async Task<bool> AddBadgeForBooking(short pantheonCustomerId, int housingId, string bookingCode, string badgeNumber, byte carpoolerType, CancellationToken? cancellationToken = null)
        {
            // The server's JSON reply is read as a bool; every number is sent with the invariant
            // culture so the route text never depends on the caller's locale settings.
            return JsonSerializerExtended.Deserialize<bool>
                 (await WebApiClient.Post(
                    "AddBadgeForBooking",
                    null,
                    pantheonCustomerId.ToString(CultureInfo.InvariantCulture),
                    housingId.ToString(CultureInfo.InvariantCulture),
                    bookingCode,
                    badgeNumber,
                    carpoolerType.ToString(CultureInfo.InvariantCulture)
                ));
        }

        /// <summary>
        /// Add parking information
        /// </summary>
        public async Task<bool> AddParkingForBooking(short pantheonCustomerId, string bookingCode, int latitude, int longitude, CancellationToken? cancellationToken = null)
        {
            // Latitude and longitude are passed as integers, so any scaling from degrees has to be
            // done by the caller before this call; the invariant culture keeps the digits free of
            // locale separators.
            return JsonSerializerExtended.Deserialize<bool>
                 (await WebApiClient.Post(
                    "AddParkingForBooking",
                    null,
                    pantheonCustomerId.ToString(CultureInfo.InvariantCulture),
                    bookingCode,
                    latitude.ToString(CultureInfo.InvariantCulture),
                    longitude.ToString(CultureInfo.InvariantCulture)
                ));
        }
        /// <summary>
        /// Confirms the add booking.
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <param name="bookingCode">The booking code.</param>
        /// <returns></returns>
        public async Task ConfirmAddBooking(short pantheonCustomerId, string bookingCode, CancellationToken? cancellationToken = null)
        {
            // This overload sends no notification date; the one below sends the same route with
            // one more argument.
            await WebApiClient.Post(
                    "ConfirmAddBooking",
                    null,
                    pantheonCustomerId.ToString(CultureInfo.InvariantCulture),
                    bookingCode);
        }

        /// <summary>
        /// Confirms the add booking.
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <param name="bookingCode">The booking code.</param>
        /// <param name="awaitSendingDate">The notification date to send.</param>
        /// <returns></returns>
        public async Task ConfirmAddBooking(short pantheonCustomerId, string bookingCode, System.DateTime? awaitSendingDate, CancellationToken? cancellationToken = null)
        {
            // A null awaitSendingDate becomes a null argument through the conditional operator; a
            // set date is formatted with the base class DateFormat and the invariant culture.
            await WebApiClient.Post(
                    "ConfirmAddBooking",
                    null,
                    pantheonCustomerId.ToString(CultureInfo.InvariantCulture),
                    bookingCode,
                    awaitSendingDate?.ToString(DateFormat, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Confirm card
        /// </summary>
        public async Task<BookingParameter> ConfirmCard(short pantheonCustomerId, int housingId, string badgeNumber, CancellationToken? cancellationToken = null)
        {
            // An empty or null reply yields null instead of being handed to the deserializer; the
            // cancellation token is not passed on, so this call cannot be cancelled.
            string result = await WebApiClient.Post("ConfirmCard", null, pantheonCustomerId.ToString(CultureInfo.InvariantCulture), housingId.ToString(CultureInfo.InvariantCulture), badgeNumber);
            return string.IsNullOrEmpty(result) ? default :
                 JsonSerializerExtended.Deserialize<BookingParameter>(result);
        }

        /// <summary>
        /// Confirm a delete booking
        /// </summary>
        /// <param name="pantheonCustomerId">Customer Id</param>
        /// <param name="bookingCode">Booking Code</param>
        public async Task ConfirmDeleteBooking(short pantheonCustomerId, string bookingCode, CancellationToken? cancellationToken = null)
        {
            // This confirmation goes out as an HTTP DELETE, while the other confirmations use POST
            // or PUT; the cancellation token is not forwarded.
            await WebApiClient.Delete("ConfirmDeleteBooking", pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode);
        }

        /// <summary>
        /// Confirms the open vehicle.
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <param name="housingId">The housing identifier.</param>
        /// <param name="bookingCode">The booking code.</param>
        /// <returns></returns>
        public async Task ConfirmOpenVehicle(short pantheonCustomerId, int housingId, string bookingCode, CancellationToken? cancellationToken = null)
        {
            // Sent as a PUT with no body; housingId is written with the invariant culture like the
            // customer id.
            await WebApiClient.Put(
                "ConfirmOpenVehicle",
                null,
                pantheonCustomerId.ToString(CultureInfo.InvariantCulture),
                housingId.ToString(CultureInfo.InvariantCulture),
                bookingCode);
        }

        /// <summary>
        /// Confirms the close vehicle.
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <param name="housingId">The housing identifier.</param>
        /// <param name="bookingCode">The booking code.</param>
        /// <returns></returns>
        public async Task ConfirmCloseVehicle(short pantheonCustomerId, int housingId, string bookingCode, CancellationToken? cancellationToken = null)
        {
            // The same shape as ConfirmOpenVehicle: a PUT with no body and the same three
            // arguments, in the same order.
            await WebApiClient.Put(
                    "ConfirmCloseVehicle",
                    null,
                    pantheonCustomerId.ToString(CultureInfo.InvariantCulture),
                    housingId.ToString(CultureInfo.InvariantCulture),
                    bookingCode);
        }

        /// <summary>
        /// Confirm enable immobilizer
        /// </summary>
        public async Task ConfirmImmobilizerEnable(short pantheonCustomerId, int housingId, bool value, CancellationToken? cancellationToken = null)
        {
            // bool.ToString ignores the culture argument and always gives "True" or "False".
            await WebApiClient.Put(
                    "ConfirmImmobilizerEnable",
                    null,
                    pantheonCustomerId.ToString(CultureInfo.InvariantCulture),
                    housingId.ToString(CultureInfo.InvariantCulture),
                    value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Confirms the update booking.
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <param name="bookingCode">The booking code.</param>
        /// <returns></returns>
        public async Task ConfirmUpdateBooking(short pantheonCustomerId, string bookingCode, CancellationToken? cancellationToken = null)
        {
            // This overload sends no notification date; the one below adds it as an extra
            // argument.
            await WebApiClient.Put(
                    "ConfirmUpdateBooking",
                    null,
                    pantheonCustomerId.ToString(CultureInfo.InvariantCulture),
                    bookingCode);
        }

        /// <summary>
        /// Confirms the update booking.
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <param name="bookingCode">The booking code.</param>
        /// <param name="awaitSendingDate">The notification date to send.</param>
        /// <returns></returns>
        public async Task ConfirmUpdateBooking(short pantheonCustomerId, string bookingCode, System.DateTime? awaitSendingDate, CancellationToken? cancellationToken = null)
        {
            // A null awaitSendingDate is passed on as null; a set date uses DateFormat with the
            // invariant culture.
            await WebApiClient.Put(
                    "ConfirmUpdateBooking",
                    null,
                    pantheonCustomerId.ToString(CultureInfo.InvariantCulture),
                    bookingCode,
                    awaitSendingDate?.ToString(DateFormat, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Send result not start booking super role
        /// </summary>
        public async Task NotStartBooking(short pantheonCustomerId, string bookingCode, List<HousingInformation> listHousingInformation, CancellationToken? cancellationToken = null)
        {
            // The housing information list travels as the request body, and the customer id and
            // booking code travel as route arguments.
            await WebApiClient.Post(
                 "NotStartBooking", listHousingInformation, pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode);
        }

        /// <summary>
        /// Request housing configuration
        /// </summary>
        public async Task<HousingConfiguration> RequestConfiguration(short pantheonCustomerId, int housingId, string housingNumber, CancellationToken? cancellationToken = null)
        {
            // An empty or null reply returns null rather than a configuration object; the
            // cancellation token is not forwarded.
            string result = await WebApiClient.Get("RequestConfiguration", pantheonCustomerId.ToString(CultureInfo.InvariantCulture), housingId.ToString(CultureInfo.InvariantCulture), housingNumber);
            return string.IsNullOrEmpty(result) ? default :
                 JsonSerializerExtended.Deserialize<HousingConfiguration>(result);
        }

        /// <summary>
        /// Start a booking
        /// </summary>
        /// <param name="pantheonCustomerId">Customer Id</param>
        /// <param name="bookingCode">Booking Code</param>
        /// <param name="startDate">StartDate</param>
        /// <param name="kilometer">Estimation of kilometer</param>
        public async Task StartBooking(short pantheonCustomerId, string bookingCode, System.DateTime startDate, int kilometer, List<HousingInformation> listHousingInformation, CancellationToken? cancellationToken = null)
        {
            // startDate is formatted with DateFormat, so any time zone handling depends on that
            // format and on the DateTime kind the caller supplies.
            await WebApiClient.Post(
                "StartBooking", listHousingInformation, pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode, startDate.ToString(DateFormat, CultureInfo.InvariantCulture), kilometer.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Stop a booking
        /// </summary>
        /// <param name="pantheonCustomerId">Customer Id</param>
        /// <param name="bookingCode">Booking Code</param>
        /// <param name="stopDate">Stop Date</param>
        /// <param name="kilometer">Kilometer</param>
        public async Task StopBooking(short pantheonCustomerId, string bookingCode, System.DateTime stopDate, int kilometer, bool isTimeout, List<HousingInformation> listHousingInformation, CancellationToken? cancellationToken = null)
        {
            // isTimeout is sent as "True" or "False"; the arguments must keep the order in which
            // the server route reads them.
            await WebApiClient.Post(
                "StopBooking", listHousingInformation, pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode, stopDate.ToString(DateFormat, CultureInfo.InvariantCulture), kilometer.ToString(CultureInfo.InvariantCulture), isTimeout.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Send the housing informations
        /// </summary>
        public async Task HousingInformation(short pantheonCustomerId, int housingId, string housingNumber, string bookingCode, List<HousingInformation> listHousingInformation, CancellationToken? cancellationToken = null)
        {
            // housingNumber is dereferenced without a null check, so a null value throws here; a
            // null bookingCode is passed on as null.
            await WebApiClient.Post(
                "HousingInformation", listHousingInformation, pantheonCustomerId.ToString(CultureInfo.InvariantCulture), housingId.ToString(CultureInfo.InvariantCulture), housingNumber.ToString(CultureInfo.InvariantCulture), bookingCode?.ToString(CultureInfo.InvariantCulture));
        }
    }
}
