/*
 * Wraps the booking endpoints of a remote web API in typed async methods, each of which forwards
 * to the inherited WebApiClient and then converts the returned text into a business object. Read
 * operations go through WebApiClient.Get, with ids, flags and dates turned into strings.
 * Operations that carry a parameter object go through WebApiClient.Post, with that object as the
 * body and any ids as extra string arguments. Most action names come from nameof on the calling
 * method, so renaming a method changes the action name it sends. Responses are mostly decoded with
 * JsonSerializerExtended; a few methods return the raw string or file content, and a few return
 * null for an empty reply.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.BusinessObject.Link;
using FenteVel.Entities;
using DaldeZo.Library.Sort;
using DaldeZo.Library.WebApi.Client;
using MobilityCost = ENvoice.BusinessObject.MobilityCost;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Implements IBookingClient on top of BaseClient and declares no fields of its own. Every
    /// method is a single forwarding call, so authentication and transport details live in
    /// BaseClient and its WebApiClient, not here.
    /// </summary>
    public class BookingClient : BaseClient, IBookingClient
    {
        /// <summary>
        /// Builds a client for a caller-chosen base route with no login or token. The optional
        /// forwarded-for value is handed to BaseClient unchanged.
        /// </summary>
        public BookingClient(string baseUri, string baseRoute, string forwardedFor = null)
            : base(baseUri, baseRoute, forwardedFor) { }

        /// <summary>
        /// Also passes a login and password to BaseClient; how they are used is decided by the base
        /// class.
        /// </summary>
        public BookingClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null)
            : base(baseUri, baseRoute, login, password, forwardedFor) { }

        /// <summary>
        /// Token-based variant. Unlike the other constructors, it fixes the base route to
        /// "V1/Booking", so a client built this way cannot target another route.
        /// </summary>
        public BookingClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, "V1/Booking", token, tokenExpiration, forwardedFor) { }

        /// <summary>
        /// Passes credentials together with an existing token and its expiration to BaseClient,
        /// along with a caller-chosen base route.
        /// </summary>
        public BookingClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, baseRoute, login, password, token, tokenExpiration, forwardedFor) { }

        // public methods
        public async Task<bool> AnyCurrentCBNextBooking(CancellationToken? cancellationToken = null)
        {
            // Only the action name and the optional token are sent. The body is read as a JSON
            // boolean.
            var response = await WebApiClient.Get(nameof(AnyCurrentCBNextBooking), cancellationToken);
            return JsonSerializerExtended.Deserialize<bool>(response);
        }

        public async Task<bool> AnyUpcomingBookingsForRate(Guid rateId, CancellationToken? cancellationToken = null)
        {
            // The rate id is sent in Guid's default hyphenated text form of 32 hex digits grouped
            // 8-4-4-4-12.
            var response = await WebApiClient.Get(nameof(AnyUpcomingBookingsForRate), cancellationToken, rateId.ToString());
            return JsonSerializerExtended.Deserialize<bool>(response);
        }

        public async Task<Booking> GetBooking(Guid bookingId, CancellationToken? cancellationToken = null)
        {
            // The JSON reply is decoded straight into a Booking, so its field names must match
            // that type.
            var response = await WebApiClient.Get(nameof(GetBooking), cancellationToken, bookingId.ToString());
            return JsonSerializerExtended.Deserialize<Booking>(response);
        }

        public async Task<Booking> GetBooking(Guid bookingId, Link<Booking> link, CancellationToken? cancellationToken = null)
        {
            // Uses the same action name as the one-argument overload, adding the link's ToString
            // text as a second argument after the booking id.
            var response = await WebApiClient.Get(nameof(GetBooking), cancellationToken, bookingId.ToString(), link.ToString());
            return JsonSerializerExtended.Deserialize<Booking>(response);
        }

        public async Task<Dictionary<string, int>> GetCurrentBookingCounters(CancellationToken? cancellationToken = null)
        {
            // The reply is decoded as a map from string keys to integer counts.
            var response = await WebApiClient.Get(nameof(GetCurrentBookingCounters), cancellationToken);
            return JsonSerializerExtended.Deserialize<Dictionary<string, int>>(response);
        }

        public async Task<Booking> GetCurrentNextBooking(bool includeNotConfirmedBookings = false, CancellationToken? cancellationToken = null)
        {
            // The flag is sent as bool.ToString(), which gives "True" or "False". With the
            // default, "False" is sent.
            var response = await WebApiClient.Get(nameof(GetCurrentNextBooking), cancellationToken, includeNotConfirmedBookings.ToString());
            return JsonSerializerExtended.Deserialize<Booking>(response);
        }

        public async Task<Booking> GetNextBookingFromVehicle(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            // The vehicle id is the only argument, and the reply is decoded as a single Booking.
            var response = await WebApiClient.Get(nameof(GetNextBookingFromVehicle), cancellationToken, vehicleId.ToString());
            return JsonSerializerExtended.Deserialize<Booking>(response);
        }

        public async Task<(BookingPlanning, BookingPlanning)> ListNeighboringBookingFromVehicle(Guid vehicleId, DateTime bookingStartDate, DateTime bookingEndDate, Guid? currentBookingId = null, CancellationToken? cancellationToken = null)
        {
            // Both dates are formatted with the inherited DateFormat under the invariant culture,
            // so the text does not change with the machine's culture. currentBookingId is a
            // nullable Guid, and Nullable.ToString() returns an empty string when there is no
            // value. Leaving the id out therefore sends an empty final argument instead of
            // throwing.
            var response = await WebApiClient.Get(nameof(ListNeighboringBookingFromVehicle), cancellationToken, vehicleId.ToString(), bookingStartDate.ToString(DateFormat, CultureInfo.InvariantCulture), bookingEndDate.ToString(DateFormat, CultureInfo.InvariantCulture), currentBookingId.ToString());
            // The JSON is decoded as a reference Tuple and then copied item by item into the value
            // tuple the method returns. If deserialization yields null, reading Item1 throws
            // NullReferenceException.
            var neighbors = JsonSerializerExtended.Deserialize<Tuple<BookingPlanning, BookingPlanning>>(response);
            return (neighbors.Item1, neighbors.Item2);
        }

        public async Task<string> GetHistory(Guid bookingId, CancellationToken? cancellationToken = null)
        {
            var response = await WebApiClient.Get(nameof(GetHistory), cancellationToken, bookingId.ToString());
            // The reply is decoded as a JSON string, so its surrounding quotes and escapes are
            // removed. By contrast, the SearchAsString methods return the text unparsed.
            return JsonSerializerExtended.Deserialize<string>(response);
        }

        public async Task<string> SearchAsString(BookingSearchParameter bookingSearchParameter, CancellationToken? cancellationToken = null)
        {
            // Uses the literal action "Search" rather than nameof, because the method name carries
            // an AsString suffix. The raw response text is returned without decoding, so the
            // caller must parse it.
            var response = await WebApiClient.Post("Search", bookingSearchParameter, cancellationToken);
            return response;
        }

        public async Task<string> ListLateBooking(BookingSearchParameter bookingSearchParameter, CancellationToken? cancellationToken = null)
        {
            // Returns the raw response string, unlike the paged list methods, which decode into
            // typed pairs.
            var response = await WebApiClient.Post(nameof(ListLateBooking), bookingSearchParameter, cancellationToken);
            return response;
        }

        public async Task<KeyValuePair<int, List<Booking>>> ListCurrentPreviousBooking(int skip, CancellationToken? cancellationToken = null)
        {
            // skip is formatted with the invariant culture. The result pairs an integer key with a
            // list of bookings, and both are read from the JSON.
            var response = await WebApiClient.Get(nameof(ListCurrentPreviousBooking), cancellationToken, skip.ToString(CultureInfo.InvariantCulture));
            return JsonSerializerExtended.Deserialize<KeyValuePair<int, List<Booking>>>(response);
        }

        public async Task<KeyValuePair<int, List<Booking>>> ListCurrentPreviousBooking(int skip, int take, CancellationToken? cancellationToken = null)
        {
            // Sends take as a further argument after skip. For example, skip 20 with take 10 sends
            // "20" and then "10".
            var response = await WebApiClient.Get(nameof(ListCurrentPreviousBooking), cancellationToken, skip.ToString(CultureInfo.InvariantCulture), take.ToString(CultureInfo.InvariantCulture));
            return JsonSerializerExtended.Deserialize<KeyValuePair<int, List<Booking>>>(response);
        }

        /// <summary>
        /// Has the same request shape as ListCurrentPreviousBooking, under its own action name,
        /// with a skip-only overload and a skip-and-take overload.
        /// </summary>
        public async Task<KeyValuePair<int, List<Booking>>> ListCurrentNextBooking(int skip, CancellationToken? cancellationToken = null)
        {
            var response = await WebApiClient.Get(nameof(ListCurrentNextBooking), cancellationToken, skip.ToString(CultureInfo.InvariantCulture));
            return JsonSerializerExtended.Deserialize<KeyValuePair<int, List<Booking>>>(response);
        }

        public async Task<KeyValuePair<int, List<Booking>>> ListCurrentNextBooking(int skip, int take, CancellationToken? cancellationToken = null)
        {
            // The argument order is skip, then take, both formatted with the invariant culture.
            var response = await WebApiClient.Get(nameof(ListCurrentNextBooking), cancellationToken, skip.ToString(CultureInfo.InvariantCulture), take.ToString(CultureInfo.InvariantCulture));
            return JsonSerializerExtended.Deserialize<KeyValuePair<int, List<Booking>>>(response);
        }

        /// <summary>
        /// This action has only a skip-and-take form; no single-argument overload exists here.
        /// </summary>
        public async Task<KeyValuePair<int, List<Booking>>> ListNextBookingForCurrentBookingAssistant(int skip, int take, CancellationToken? cancellationToken = null)
        {
            var response = await WebApiClient.Get(nameof(ListNextBookingForCurrentBookingAssistant), cancellationToken, skip.ToString(CultureInfo.InvariantCulture), take.ToString(CultureInfo.InvariantCulture));
            return JsonSerializerExtended.Deserialize<KeyValuePair<int, List<Booking>>>(response);
        }

        public async Task<BookingCreateParameter> GetBookingCreateParameter(Guid personId, CancellationToken? cancellationToken = null)
        {
            // Fetches a BookingCreateParameter with the person id as the only argument.
            var response = await WebApiClient.Get(nameof(GetBookingCreateParameter), cancellationToken, personId.ToString());
            return JsonSerializerExtended.Deserialize<BookingCreateParameter>(response);
        }

        public async Task<BookingCreateParameter> GetBookingCreateParameter(Guid personId, Guid bookingId, CancellationToken? cancellationToken = null)
        {
            // Adds the booking id after the person id, so the argument order here must match the
            // order the receiving action reads.
            var response = await WebApiClient.Get(nameof(GetBookingCreateParameter), cancellationToken, personId.ToString(), bookingId.ToString());
            return JsonSerializerExtended.Deserialize<BookingCreateParameter>(response);
        }

        public async Task<BookingCreateParameter> GetBookingCreateParameterForAssistant(Guid personId, CancellationToken? cancellationToken = null)
        {
            // Uses a separate action name for the assistant variant but has the same single
            // person-id argument and result type.
            var response = await WebApiClient.Get(nameof(GetBookingCreateParameterForAssistant), cancellationToken, personId.ToString());
            return JsonSerializerExtended.Deserialize<BookingCreateParameter>(response);
        }

        public async Task<BookingCreateParameter> GetMaintenanceBookingCreateParameter(Guid personId, Guid parkingId, CancellationToken? cancellationToken = null)
        {
            // The person id comes before the parking id in the arguments.
            var response = await WebApiClient.Get(nameof(GetMaintenanceBookingCreateParameter), cancellationToken, personId.ToString(), parkingId.ToString());
            return JsonSerializerExtended.Deserialize<BookingCreateParameter>(response);
        }

        public async Task<BookingCreateParameter> GetMaintenanceBookingCreateParameter(Guid personId, Guid parkingId, Guid bookingId, CancellationToken? cancellationToken = null)
        {
            // Sends three ids in order: person, parking, booking.
            var response = await WebApiClient.Get(nameof(GetMaintenanceBookingCreateParameter), cancellationToken, personId.ToString(), parkingId.ToString(), bookingId.ToString());
            return JsonSerializerExtended.Deserialize<BookingCreateParameter>(response);
        }

        public async Task<BookingCreateParameter> GetCurrentBookingCreateParameter(CancellationToken? cancellationToken = null)
        {
            // The "Current" variant sends no id argument; the action name alone selects the
            // request.
            var response = await WebApiClient.Get(nameof(GetCurrentBookingCreateParameter), cancellationToken);
            return JsonSerializerExtended.Deserialize<BookingCreateParameter>(response);
        }

        public async Task<BookingCreateParameter> GetBookingCreateCheckDate(Guid personId, BookingCreateParameter bookingCreateParameter, CancellationToken? cancellationToken = null)
        {
            // Posts the parameter object as the body with the person id as an extra argument. It
            // returns the object decoded from the reply, which is a new instance and not the one
            // passed in, so callers must use the return value to see any changes.
            var response = await WebApiClient.Post(nameof(GetBookingCreateCheckDate), bookingCreateParameter, cancellationToken, personId.ToString());
            return JsonSerializerExtended.Deserialize<BookingCreateParameter>(response);
        }

        public async Task<BookingCreateParameter> GetCurrentBookingCreateCheckDate(BookingCreateParameter bookingCreateParameter, CancellationToken? cancellationToken = null)
        {
            // Same check-date round trip with no person id argument.
            var response = await WebApiClient.Post(nameof(GetCurrentBookingCreateCheckDate), bookingCreateParameter, cancellationToken);
            return JsonSerializerExtended.Deserialize<BookingCreateParameter>(response);
        }

        public async Task<CarpoolingBookingCreateParameter> GetCurrentCarpoolingBookingCreateCheckDate(
            CarpoolingBookingCreateParameter carpoolingBookingCreateParameter, CancellationToken? cancellationToken = null)
        {
            // Carpooling counterpart of the check-date call; the body and the result share the
            // CarpoolingBookingCreateParameter type.
            var response =
                await WebApiClient.Post(nameof(GetCurrentCarpoolingBookingCreateCheckDate),
                    carpoolingBookingCreateParameter, cancellationToken);
            return JsonSerializerExtended.Deserialize<CarpoolingBookingCreateParameter>(response);
        }

        public async Task<BookingCreateParameter> GetBookingCreateVehicle(Guid personId, BookingCreateParameter bookingCreateParameter, CancellationToken? cancellationToken = null)
        {
            // Posts the parameter with the person id and decodes a fresh BookingCreateParameter
            // from the reply.
            var response = await WebApiClient.Post(nameof(GetBookingCreateVehicle), bookingCreateParameter, cancellationToken, personId.ToString());
            return JsonSerializerExtended.Deserialize<BookingCreateParameter>(response);
        }

        public async Task<BookingCreateParameter> GetCurrentBookingCreateVehicle(BookingCreateParameter bookingCreateParameter, CancellationToken? cancellationToken = null)
        {
            var response = await WebApiClient.Post(nameof(GetBookingCreateVehicle), bookingCreateParameter, cancellationToken);
            return JsonSerializerExtended.Deserialize<BookingCreateParameter>(response);
        }

        public async Task<BookingCreateParameter> GetCurrentOnDemandBookingCreateVehicle(int latitude, int longitude, CancellationToken? cancellationToken = null)
        {
            // Latitude and longitude are integers and are sent in that order as their ToString
            // text.
            var response = await WebApiClient.Get(nameof(GetCurrentOnDemandBookingCreateVehicle), cancellationToken, latitude.ToString(), longitude.ToString());
            return JsonSerializerExtended.Deserialize<BookingCreateParameter>(response);
        }

        public async Task<BookingCreateParameter> GetCurrentExclusiveOnDemandBookingCreateVehicle(int latitude, int longitude, CancellationToken? cancellationToken = null)
        {
            // Same arguments and result type as the non-exclusive on-demand call, under a
            // different action name.
            var response = await WebApiClient.Get(nameof(GetCurrentExclusiveOnDemandBookingCreateVehicle), cancellationToken, latitude.ToString(), longitude.ToString());
            return JsonSerializerExtended.Deserialize<BookingCreateParameter>(response);
        }

        public async Task<Booking> CreateCurrentBooking(BookingCreateParameter bookingCreateParameter, CancellationToken? cancellationToken = null)
        {
            // Posts the parameter and decodes the created Booking from the reply.
            var response = await WebApiClient.Post(nameof(CreateCurrentBooking), bookingCreateParameter, cancellationToken);
            return JsonSerializerExtended.Deserialize<Booking>(response);
        }

        public async Task<BookingCreateParameter> CreateCurrentBookingWithParameters(BookingCreateParameter bookingCreateParameter, CancellationToken? cancellationToken = null)
        {
            // Unlike CreateCurrentBooking, decodes the reply into a BookingCreateParameter rather
            // than a Booking.
            var response = await WebApiClient.Post(nameof(CreateCurrentBookingWithParameters), bookingCreateParameter, cancellationToken);
            return JsonSerializerExtended.Deserialize<BookingCreateParameter>(response);
        }

        public async Task<Booking> CreateBooking(Guid personId, BookingCreateParameter bookingCreateParameter, CancellationToken? cancellationToken = null)
        {
            // The person id follows the body as an extra argument, and the reply is decoded as a
            // Booking.
            var response = await WebApiClient.Post(nameof(CreateBooking), bookingCreateParameter, cancellationToken, personId.ToString());
            return JsonSerializerExtended.Deserialize<Booking>(response);
        }

        public async Task<BookingSimulateParameter> SimulateBooking(BookingSimulateParameter bookingSimulateParameter, CancellationToken? cancellationToken = null)
        {
            // Round-trips one type: a BookingSimulateParameter goes out and a newly decoded one
            // comes back.
            var response = await WebApiClient.Post(nameof(SimulateBooking), bookingSimulateParameter, cancellationToken);
            return JsonSerializerExtended.Deserialize<BookingSimulateParameter>(response);
        }

        public async Task DeleteCurrentBooking(BookingDeleteParameter bookingDeleteParameter, CancellationToken? cancellationToken = null)
        {
            // No reply is read. Completion of the awaited Post is the only result, so failures
            // show up only if WebApiClient.Post throws.
            await WebApiClient.Post(nameof(DeleteCurrentBooking), bookingDeleteParameter, cancellationToken);
        }

        public async Task DeleteBooking(Guid personId, BookingDeleteParameter bookingDeleteParameter, CancellationToken? cancellationToken = null)
        {
            // Same as DeleteCurrentBooking, with the person id added after the body.
            await WebApiClient.Post(nameof(DeleteBooking), bookingDeleteParameter, cancellationToken, personId.ToString());
        }

        public async Task<Booking> CreateConfirmCurrentBooking(BookingCreateConfirmParameter bookingCreateConfirmParameter, CancellationToken? cancellationToken = null)
        {
            // Confirms with a BookingCreateConfirmParameter body and decodes the resulting
            // Booking.
            var response = await WebApiClient.Post(nameof(CreateConfirmCurrentBooking), bookingCreateConfirmParameter, cancellationToken);
            return JsonSerializerExtended.Deserialize<Booking>(response);
        }

        public async Task<Booking> CreateConfirmBooking(Guid personId, BookingCreateConfirmParameter bookingCreateConfirmParameter, CancellationToken? cancellationToken = null)
        {
            // Person-id form of the confirm call, with the same body and result types.
            var response = await WebApiClient.Post(nameof(CreateConfirmBooking), bookingCreateConfirmParameter, cancellationToken, personId.ToString());
            return JsonSerializerExtended.Deserialize<Booking>(response);
        }

        public async Task<BookingUpdateParameter> GetBookingUpdateCheckDate(Guid personId, BookingUpdateParameter bookingUpdateParameter, CancellationToken? cancellationToken = null)
        {
            // The returned BookingUpdateParameter has the same type that UpdateBooking accepts, so
            // the checked object can be passed on directly.
            var response = await WebApiClient.Post(nameof(GetBookingUpdateCheckDate), bookingUpdateParameter, cancellationToken, personId.ToString());
            return JsonSerializerExtended.Deserialize<BookingUpdateParameter>(response);
        }

        public async Task<BookingUpdateParameter> GetCurrentBookingUpdateCheckDate(BookingUpdateParameter bookingUpdateParameter, CancellationToken? cancellationToken = null)
        {
            // Same check-date round trip with no person id argument.
            var response = await WebApiClient.Post(nameof(GetCurrentBookingUpdateCheckDate), bookingUpdateParameter, cancellationToken);
            return JsonSerializerExtended.Deserialize<BookingUpdateParameter>(response);
        }

        public async Task<Booking> UpdateBooking(Guid personId, BookingUpdateParameter bookingUpdateParameter, CancellationToken? cancellationToken = null)
        {
            // Posts the update with the person id and decodes the updated Booking.
            var response = await WebApiClient.Post(nameof(UpdateBooking), bookingUpdateParameter, cancellationToken, personId.ToString());
            return JsonSerializerExtended.Deserialize<Booking>(response);
        }

        public async Task<Booking> UpdateCurrentBooking(BookingUpdateParameter bookingUpdateParameter, CancellationToken? cancellationToken = null)
        {
            // Current variant of the update, with no id argument.
            var response = await WebApiClient.Post(nameof(UpdateCurrentBooking), bookingUpdateParameter, cancellationToken);
            return JsonSerializerExtended.Deserialize<Booking>(response);
        }

        public async Task<Booking> UpdateBookingForAssistant(BookingUpdateParameter bookingUpdateParameter, CancellationToken? cancellationToken = null)
        {
            // Assistant variant; like the Current one, it sends no id argument and decodes a
            // Booking.
            var response = await WebApiClient.Post(nameof(UpdateBookingForAssistant), bookingUpdateParameter, cancellationToken);
            return JsonSerializerExtended.Deserialize<Booking>(response);
        }

        public async Task CancelBooking(Guid personId, BookingCancelParameter bookingCancelParameter, CancellationToken? cancellationToken = null)
        {
            // Returns nothing. The person id goes as an extra argument after the cancel parameter
            // body.
            await WebApiClient.Post(nameof(CancelBooking), bookingCancelParameter, cancellationToken, personId.ToString());
        }

        public async Task CancelCurrentBooking(BookingCancelParameter bookingCancelParameter, CancellationToken? cancellationToken = null)
        {
            // Current variant of the cancel call, with no id argument and no reply read.
            await WebApiClient.Post(nameof(CancelCurrentBooking), bookingCancelParameter, cancellationToken);
        }

        public async Task StartBooking(Guid personId, BookingStartParameter bookingStartParameter, CancellationToken? cancellationToken = null)
        {
            // Start request with the person id after the body; no reply is read.
            await WebApiClient.Post(nameof(StartBooking), bookingStartParameter, cancellationToken, personId.ToString());
        }

        public async Task StartCurrentBooking(BookingStartParameter bookingStartParameter, CancellationToken? cancellationToken = null)
        {
            // Current variant of the start call, with no id argument.
            await WebApiClient.Post(nameof(StartCurrentBooking), bookingStartParameter, cancellationToken);
        }

        public async Task<BookingExtendParameter> GetBookingExtendCheckDate(Guid personId, BookingExtendParameter bookingExtendParameter, CancellationToken? cancellationToken = null)
        {
            // The check-date call returns a BookingExtendParameter, the same type ExtendBooking
            // accepts.
            var response = await WebApiClient.Post(nameof(GetBookingExtendCheckDate), bookingExtendParameter, cancellationToken, personId.ToString());
            return JsonSerializerExtended.Deserialize<BookingExtendParameter>(response);
        }

        public async Task<BookingExtendParameter> GetCurrentBookingExtendCheckDate(BookingExtendParameter bookingExtendParameter, CancellationToken? cancellationToken = null)
        {
            // Same extend check without a person id argument.
            var response = await WebApiClient.Post(nameof(GetCurrentBookingExtendCheckDate), bookingExtendParameter, cancellationToken);
            return JsonSerializerExtended.Deserialize<BookingExtendParameter>(response);
        }

        public async Task<Booking> ExtendBooking(Guid personId, BookingExtendParameter bookingExtendParameter, CancellationToken? cancellationToken = null)
        {
            // Posts the extend parameter with the person id and decodes the resulting Booking.
            var response = await WebApiClient.Post(nameof(ExtendBooking), bookingExtendParameter, cancellationToken, personId.ToString());
            return JsonSerializerExtended.Deserialize<Booking>(response);
        }

        public async Task<Booking> ExtendCurrentBooking(BookingExtendParameter bookingExtendParameter, CancellationToken? cancellationToken = null)
        {
            // Current variant of the extend call; the reply is decoded as a Booking.
            var response = await WebApiClient.Post(nameof(ExtendCurrentBooking), bookingExtendParameter, cancellationToken);
            return JsonSerializerExtended.Deserialize<Booking>(response);
        }

        public async Task<Booking> ExtendBookingForAssistant(BookingExtendParameter bookingExtendParameter, CancellationToken? cancellationToken = null)
        {
            // Assistant variant of the extend call, with no id argument.
            var response = await WebApiClient.Post(nameof(ExtendBookingForAssistant), bookingExtendParameter, cancellationToken);
            return JsonSerializerExtended.Deserialize<Booking>(response);
        }

        public async Task StopBooking(Guid personId, BookingStopParameter bookingStopParameter, CancellationToken? cancellationToken = null)
        {
            // Stop request with the person id after the body; the reply is ignored.
            await WebApiClient.Post(nameof(StopBooking), bookingStopParameter, cancellationToken, personId.ToString());
        }

        public async Task StopCurrentBooking(BookingStopParameter bookingStopParameter, CancellationToken? cancellationToken = null)
        {
            // Current variant of the stop call.
            await WebApiClient.Post(nameof(StopCurrentBooking), bookingStopParameter, cancellationToken);
        }

        public async Task OpenCurrentVehicle(BookingOpenVehicleParameter bookingOpenVehicleParameter, CancellationToken? cancellationToken = null)
        {
            // Posts the open-vehicle parameter and ignores any reply.
            await WebApiClient.Post(nameof(OpenCurrentVehicle), bookingOpenVehicleParameter, cancellationToken);
        }

        public async Task CloseCurrentVehicle(BookingCloseVehicleParameter bookingCloseVehicleParameter, CancellationToken? cancellationToken = null)
        {
            // Posts the close-vehicle parameter and ignores any reply.
            await WebApiClient.Post(nameof(CloseCurrentVehicle), bookingCloseVehicleParameter, cancellationToken);
        }

        public async Task<List<Booking>> ListBookingCodeFromVehicle(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            // The vehicle id is the only argument; the reply is decoded as a list of bookings.
            var response = await WebApiClient.Get(nameof(ListBookingCodeFromVehicle), cancellationToken, vehicleId.ToString());
            return JsonSerializerExtended.Deserialize<List<Booking>>(response);
        }

        public async Task<List<Booking>> ListTypeFromBookingCodeList(List<string> bookingCodeList, CancellationToken? cancellationToken = null)
        {
            // The list of codes is posted as the request body, and the reply is decoded as
            // bookings.
            var response = await WebApiClient.Post(nameof(ListTypeFromBookingCodeList), bookingCodeList, cancellationToken);
            return JsonSerializerExtended.Deserialize<List<Booking>>(response);
        }

        public async Task<string> SearchAsString(string searchValue, Guid vehicleId, List<SortDescriptor> listSortDescriptor, CancellationToken? cancellationToken = null)
        {
            // Shares the "Search" action with the other SearchAsString overload but sends the sort
            // descriptors as the body, with the vehicle id and then the search text as extra
            // arguments. The reply is returned raw.
            var response = await WebApiClient.Post("Search", listSortDescriptor, cancellationToken, vehicleId.ToString(), searchValue);
            return response;
        }

        public async Task<List<KeyValuePair<Guid, string>>> SearchFromCode(string searchValue, int take = 5, CancellationToken? cancellationToken = null)
        {
            // Here the search text itself is the body, and take (default 5) is an extra argument
            // formatted by int.ToString() without an explicit culture. Each result pairs a Guid
            // with a string.
            var response = await WebApiClient.Post(nameof(SearchFromCode), searchValue, cancellationToken, take.ToString());
            return JsonSerializerExtended.Deserialize<List<KeyValuePair<Guid, string>>>(response);
        }

        public async Task<KeyValuePair<bool, List<BookingPlanning>>> ListBookingPlanning(BookingUpdateParameter bookingUpdateParameter, CancellationToken? cancellationToken = null)
        {
            // Posts the update parameter, and both the boolean key and the planning list are read
            // from the JSON reply.
            var response = await WebApiClient.Post(nameof(ListBookingPlanning), bookingUpdateParameter, cancellationToken);
            return JsonSerializerExtended.Deserialize<KeyValuePair<bool, List<BookingPlanning>>>(response);
        }

        public async Task<KeyValuePair<bool, string>> CreateInvoiceForBooking(Guid bookingId, CancellationToken? cancellationToken = null)
        {
            // The result pairs a boolean with a string, decoded as one KeyValuePair.
            var response = await WebApiClient.Get(nameof(CreateInvoiceForBooking), cancellationToken, bookingId.ToString());
            return JsonSerializerExtended.Deserialize<KeyValuePair<bool, string>>(response);
        }

        public async Task<KeyValuePair<bool, string>> ComputePriceForBooking(Guid bookingId, CancellationToken? cancellationToken = null)
        {
            // Same request and result shape as CreateInvoiceForBooking, under its own action name.
            var response = await WebApiClient.Get(nameof(ComputePriceForBooking), cancellationToken, bookingId.ToString());
            return JsonSerializerExtended.Deserialize<KeyValuePair<bool, string>>(response);
        }

        public async Task<KeyValuePair<MobilityCost, string>> ComputtalraLorCostForBooking(Guid bookingId, CancellationToken? cancellationToken = null)
        {
            // The request is made before the try block, so transport failures are not caught here;
            // only decoding is guarded.
            var response = await WebApiClient.Get(nameof(ComputtalraLorCostForBooking), cancellationToken, bookingId.ToString());
            try
            {
                // If the reply decodes as a MobilityCost paired with a string, that pair is
                // returned as is.
                return JsonSerializerExtended.Deserialize<KeyValuePair<MobilityCost, string>>(response);
            }
            catch
            {
                // Any decoding exception is swallowed. The raw reply becomes the Value with a null
                // Key, so a body that is not the expected JSON still reaches the caller as text
                // instead of an exception.
                return new KeyValuePair<MobilityCost, string>(null, response);
            }
       }

        public async Task<KeyValuePair<Guid, string>> GetReassignedBooking(Guid bookingId, CancellationToken? cancellationToken = null)
        {
            var response = await WebApiClient.Get(nameof(GetReassignedBooking), cancellationToken, bookingId.ToString());
            // The reply is decoded as a Guid paired with a string.
            return JsonSerializerExtended.Deserialize<KeyValuePair<Guid, string>>(response);
        }

        public async Task<Guid> GetBookingIdFromCode(string bookingNumber, CancellationToken? cancellationToken = null)
        {
            // The booking number is sent exactly as given, and the reply is decoded as a Guid.
            var response = await WebApiClient.Get(nameof(GetBookingIdFromCode), cancellationToken, bookingNumber);
            return JsonSerializerExtended.Deserialize<Guid>(response);
        }

        public async Task<string> ListNegativeBalance(BookingSearchParameter bookingSearchParameter, CancellationToken? cancellationToken = null)
        {
            // Returns the raw response text without decoding, like the search methods.
            var response = await WebApiClient.Post(nameof(ListNegativeBalance), bookingSearchParameter, cancellationToken);
            return response;
        }

        public async Task<(byte[], string, string)> Export(BookingSearchParameter bookingSearchParameter, CancellationToken? cancellationToken = null)
        {
            // PostFileContent yields a byte array and two strings, which are returned untouched
            // without any JSON decoding.
            var response = await WebApiClient.PostFileContent(nameof(Export), bookingSearchParameter, cancellationToken);
            return response;
        }

        public async Task<(byte[], string, string)> ExportMaintenance(BookingSearchParameter bookingSearchParameter, CancellationToken? cancellationToken = null)
        {
            // Same file-content call as Export, under the maintenance action name.
            var response = await WebApiClient.PostFileContent(nameof(ExportMaintenance), bookingSearchParameter, cancellationToken);
            return response;
        }

        public async Task<Booking> SwitchConfirmBooking(Guid personId, BookingCreateConfirmParameter bookingCreateConfirmParameter, CancellationToken? cancellationToken = null)
        {
            // Posts a confirm parameter with the person id and decodes a Booking.
            var response = await WebApiClient.Post(nameof(SwitchConfirmBooking), bookingCreateConfirmParameter, cancellationToken, personId.ToString());
            return JsonSerializerExtended.Deserialize<Booking>(response);
        }

        public async Task<CarpoolingBookingCreateParameter> GetCurrentCarpoolingBookingCreateParameter(Guid? personId = null, CancellationToken? cancellationToken = null)
        {
            // When personId has a value, its string is sent as an argument; otherwise the call is
            // made with no extra argument. A missing id is therefore left out, not sent as an
            // empty string as in ListNeighboringBookingFromVehicle.
            string response = personId.HasValue ? await WebApiClient.Get(nameof(GetCurrentCarpoolingBookingCreateParameter), cancellationToken, personId.Value.ToString()) : await WebApiClient.Get(nameof(GetCurrentCarpoolingBookingCreateParameter), cancellationToken);
            return JsonSerializerExtended.Deserialize<CarpoolingBookingCreateParameter>(response);
        }

        public async Task<CarpoolingBookingCreateParameter> GetBookingsForCarpooling(CarpoolingBookingCreateParameter carpoolingBookingCreateParameter, int toleranceHours = 0, CancellationToken? cancellationToken = null)
        {
            // toleranceHours defaults to 0 and is formatted with int.ToString() after the body.
            var response = await WebApiClient.Post(nameof(GetBookingsForCarpooling), carpoolingBookingCreateParameter, cancellationToken, toleranceHours.ToString());
            return JsonSerializerExtended.Deserialize<CarpoolingBookingCreateParameter>(response);
        }

        public async Task<CarpoolingBooking> GetCarpoolingBooking(Guid bookingId, bool isOutbound, CancellationToken? cancellationToken = null)
        {
            // isOutbound is sent as "True" or "False" after the booking id.
            var response = await WebApiClient.Get(nameof(GetCarpoolingBooking), cancellationToken, bookingId.ToString(), isOutbound.ToString());
            return JsonSerializerExtended.Deserialize<CarpoolingBooking>(response);
        }

        public async Task<KeyValuePair<int, List<CarpoolingBooking>>> ListCurrentCarpooling(List<BookingStatus> status, int skip, int take, CancellationToken? cancellationToken = null)
        {
            // The list of statuses is the body, with skip and take as invariant-culture arguments.
            var response = await WebApiClient.Post(nameof(ListCurrentCarpooling), status, cancellationToken, skip.ToString(CultureInfo.InvariantCulture), take.ToString(CultureInfo.InvariantCulture));
            return JsonSerializerExtended.Deserialize<KeyValuePair<int, List<CarpoolingBooking>>>(response);
        }

        public async Task<CarpoolingBooking> GetCarpoolingBookingFromPassengerId(Guid passengerId, CancellationToken? cancellationToken = null)
        {
            // The passenger id is the only argument; the reply is decoded as a CarpoolingBooking.
            var response = await WebApiClient.Get(nameof(GetCarpoolingBookingFromPassengerId), cancellationToken, passengerId.ToString());
            return JsonSerializerExtended.Deserialize<CarpoolingBooking>(response);
        }

        public async Task<string> SearchCarpoolingsAsString(CarpoolingSearchParameter carpoolingSearchParameter, CancellationToken? cancellationToken = null)
        {
            // Uses the literal action "SearchCarpoolings" and returns the raw reply.
            var response = await WebApiClient.Post("SearchCarpoolings", carpoolingSearchParameter, cancellationToken);
            return response;
        }

        public async Task<List<Unavailability>> ListUnavailabilityByIntersect(Guid vehicleId, DateTime theoreticalStartDate, DateTime theoreticalEndDate, CancellationToken? cancellationToken = null)
        {
            // Both dates use DateFormat under the invariant culture.
            var response = await WebApiClient.Get(nameof(ListUnavailabilityByIntersect), vehicleId.ToString(), theoreticalStartDate.ToString(DateFormat, CultureInfo.InvariantCulture), theoreticalEndDate.ToString(DateFormat, CultureInfo.InvariantCulture));
            // A null or empty reply returns null without calling the deserializer. Otherwise the
            // text is decoded as a list of unavailabilities, so callers must handle both a null
            // result and an empty list.
            return string.IsNullOrEmpty(response) ? null : JsonSerializerExtended.Deserialize<List<Unavailability>>(response);
        }

        public async Task ReassignUnavailabilities(Guid vehicleId, DateTime theoreticalStartDate, DateTime theoreticalEndDate, CancellationToken? cancellationToken = null)
        {
            // The reply is awaited but discarded.
            await WebApiClient.Get(nameof(ReassignUnavailabilities), vehicleId.ToString(), theoreticalStartDate.ToString(DateFormat, CultureInfo.InvariantCulture), theoreticalEndDate.ToString(DateFormat, CultureInfo.InvariantCulture));
        }

        public async Task<UnavailibilityReassignResult> GetReassignUnavailabilitiesResult(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            var response = await WebApiClient.Get(nameof(GetReassignUnavailabilitiesResult), vehicleId.ToString());
            // Same empty-reply rule as ListUnavailabilityByIntersect: a null or empty string gives
            // null instead of a decoded result.
            return string.IsNullOrEmpty(response) ? null : JsonSerializerExtended.Deserialize<UnavailibilityReassignResult>(response);
        }

        public async Task<KeyValuePair<int, List<CarpoolingBooking>>> ListCurrentCarpoolingAssistant(bool isHistoric, int skip, int take, CancellationToken? cancellationToken = null)
        {
            // Passes null as the body and sends isHistoric, skip and take, in that order, as
            // arguments.
            var response = await WebApiClient.Post(nameof(ListCurrentCarpoolingAssistant), null, cancellationToken, isHistoric.ToString(), skip.ToString(CultureInfo.InvariantCulture), take.ToString(CultureInfo.InvariantCulture));
            return JsonSerializerExtended.Deserialize<KeyValuePair<int, List<CarpoolingBooking>>>(response);
        }

        public async Task<int> CountCurrentNewCarpoolingRequest(CancellationToken? cancellationToken = null)
        {
            var response = await WebApiClient.Get(nameof(CountCurrentNewCarpoolingRequest), cancellationToken);
            // The reply is decoded as a single integer.
            return JsonSerializerExtended.Deserialize<int>(response);
        }

        public void Import(byte[] fileToImport)
        {
            // A synchronous wrapper with the file bytes as the body. GetAwaiter().GetResult()
            // blocks the calling thread until the post completes and rethrows the original
            // exception rather than an AggregateException.
            WebApiClient.Post(nameof(Import), fileToImport).GetAwaiter().GetResult();
        }

        public async Task<bool> BookingPaymentOnError(Guid bookingId, CancellationToken? cancellationToken = null)
        {
            // The booking id is the only argument; the reply is decoded as a JSON boolean.
            var response = await WebApiClient.Get(nameof(BookingPaymentOnError), cancellationToken, bookingId.ToString());
            return JsonSerializerExtended.Deserialize<bool>(response);
        }

        public async Task<string> IdentifyBookingAsString(Guid vehicleId, DateTime intersectDate, CancellationToken? cancellationToken = null)
        {
            // Uses the literal action "IdentifyBooking". The date is formatted with DateFormat
            // under the invariant culture, and the raw text is returned undecoded.
            var response = await WebApiClient.Get("IdentifyBooking", cancellationToken, vehicleId.ToString(), intersectDate.ToString(DateFormat, CultureInfo.InvariantCulture));
            return response;
        }

        public async Task<MobilityCost> GetMobilityCost(Guid bookingId, CancellationToken? cancellationToken = null)
        {
            var response = await WebApiClient.Get(nameof(GetMobilityCost), cancellationToken, bookingId.ToString());
            // A null or empty reply returns null instead of being passed to the deserializer.
            if (string.IsNullOrEmpty(response))
            {
                return null;
            }

            return JsonSerializerExtended.Deserialize<MobilityCost>(response);
        }

        public async Task<List<GeolocationData>> GetGeolocationFromBooking(Guid bookingId, CancellationToken? cancellationToken = null)
        {
            var response = await WebApiClient.Get(nameof(GetGeolocationFromBooking), cancellationToken, bookingId.ToString());
            // The reply is decoded as a list of geolocation entries.
            return JsonSerializerExtended.Deserialize<List<GeolocationData>>(response);
        }

        public async Task<bool> RedirectCarpooling(CancellationToken? cancellationToken = null)
        {
            var response =
                await WebApiClient.Get(nameof(RedirectCarpooling), cancellationToken);
            // No arguments besides the token; the reply is read as a boolean.
            return JsonSerializerExtended.Deserialize<bool>(response);
        }

        public async Task UpdateBillingParameters(BookingEditCorrectParameter bookingEditCorrectParameter, CancellationToken? cancellationToken = null)
        {
            // Posts the correction parameter; no reply is read.
            await WebApiClient.Post(nameof(UpdateBillingParameters), bookingEditCorrectParameter, cancellationToken);
        }

        public async Task<CarpoolingBooking> GetCarpoolingBooking(Guid bookingId, bool isOutbound, CarpoolingStartDestination carpoolingStartDestination,
            CancellationToken? cancellationToken = null)
        {
            // This GetCarpoolingBooking overload uses Post instead of Get so it can send the
            // start/destination object as the body. The booking id and direction remain extra
            // arguments in the same order as the Get overload.
            var response = await WebApiClient.Post(nameof(GetCarpoolingBooking), carpoolingStartDestination, cancellationToken, bookingId.ToString(), isOutbound.ToString());
            return JsonSerializerExtended.Deserialize<CarpoolingBooking>(response);
        }

        public async Task<BookingCreateConfirmParameter> ValidateCreateConfirm(BookingCreateConfirmParameter bookingCreateConfirmParameter, CancellationToken? cancellationToken = null)
        {
            var response =
                await WebApiClient.Post(nameof(ValidateCreateConfirm), bookingCreateConfirmParameter, cancellationToken);
            // Validation round-trips the confirm parameter type, returning a newly decoded
            // instance.
            return JsonSerializerExtended.Deserialize<BookingCreateConfirmParameter>(response);
        }

        public async Task<List<CarpoolingBooking>> ListDailyBookingsForCarpooling(Guid personId, CancellationToken? cancellationToken = null)
        {
            var response =
                await WebApiClient.Get(nameof(ListDailyBookingsForCarpooling), cancellationToken, personId.ToString());
            // The person id is the only argument; the reply is decoded as a list.
            return JsonSerializerExtended.Deserialize<List<CarpoolingBooking>>(response);
        }

        public async Task<CarpoolingBooking> GetBookingForCarpooling(CarpoolingBookingCreateParameter carpoolingBookingCreateParameter, Guid contractId, CancellationToken? cancellationToken = null)
        {
            var response =
                await WebApiClient.Post(nameof(GetBookingForCarpooling), carpoolingBookingCreateParameter, cancellationToken, contractId.ToString());
            return JsonSerializerExtended.Deserialize<CarpoolingBooking>(response);
        }

        public async Task SendNotificationToManager(CommunicationType communicationType, UnsuccessfulResearch unsuccessfulResearch, CancellationToken? cancellationToken = null)
        {
            // Enum ToString yields the member name, so renaming a CommunicationType member changes
            // the argument text sent. The reply is ignored.
            await WebApiClient.Post(nameof(SendNotificationToManager), unsuccessfulResearch, cancellationToken, communicationType.ToString());
        }

        public async Task<List<Passenger>> GetPassengersForLastBooking(CancellationToken? cancellationToken = null)
        {
            var response =
                await WebApiClient.Get(nameof(GetPassengersForLastBooking), cancellationToken);
            // No arguments besides the token; the reply is decoded as a passenger list.
            return JsonSerializerExtended.Deserialize<List<Passenger>>(response);
        }

        public async Task<UnitsNet.Length> GetStartDistanceForSimulateBookingUnconnected(Guid vehicleId, DateTime? startDate, CancellationToken? cancellationToken = null)
        {
            var response =
                await WebApiClient.Get(nameof(GetStartDistanceForSimulateBookingUnconnected), cancellationToken, vehicleId.ToString(), startDate?.ToString(DateFormat, CultureInfo.InvariantCulture));
            // The reply is decoded into a UnitsNet Length.
            return JsonSerializerExtended.Deserialize<UnitsNet.Length>(response);
        }

        public async Task<bool> BookingTransactionOnError(Guid bookingId, CancellationToken? cancellationToken = null)
        {
            string response = await WebApiClient.Get(nameof(BookingTransactionOnError), cancellationToken, bookingId.ToString());
            // This method alone decodes with System.Text.Json.JsonSerializer rather than
            // JsonSerializerExtended. The reply must be the JSON literal true or false, and a null
            // or empty reply throws.
            return System.Text.Json.JsonSerializer.Deserialize<bool>(response);
        }

        public async Task<List<BookingDistance>> ListBookingDistances(Guid bookingId, CancellationToken? cancellationToken = null)
        {
            // The booking id is the only argument after the token.
            var response = await WebApiClient.Get(
                nameof(ListBookingDistances),
                cancellationToken,
                bookingId.ToString());

            // The reply is decoded as a list of booking distances.
            return JsonSerializerExtended.Deserialize<List<BookingDistance>>(response);
        }
    }
}
