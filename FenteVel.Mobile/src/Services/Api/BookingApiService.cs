/*
 * Maps the app's booking operations one to one onto the server booking client, covering the
 * booking's whole course from the create and check-date steps through start, open, close and stop,
 * plus carpooling lookups and counters. Every method first awaits AuthorizeAsync on the single
 * injected client and then makes the request on the client it returns. No call here reaches the
 * client by any other path. Small private helpers shape data both ways: they wrap booking ids in
 * parameter objects, attach the phone's coordinates when known, and turn the server's
 * count-and-items pairs into PartialList pages. Exceptions from the client are not caught here and
 * reach the caller.
 */
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Model.Mathematics;

namespace FenteVel.Mobile.Services.Api;

public class BookingApiService : ApiServiceBase, IBookingApiService
{
    /// <summary>
    /// The one client every request here uses, always passed through AuthorizeAsync first and never
    /// called directly.
    /// </summary>
    private readonly IBookingClient _bookingClient;

    public BookingApiService(IBookingClient bookingClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _bookingClient = bookingClient;
    }

    /// <summary>
    /// Only the booking's Id is sent, wrapped in a cancel parameter; the same holds for closing the
    /// vehicle and stopping the booking.
    /// </summary>
    public async Task CancelCurrentBookingAsync(Booking booking)
        => await (await AuthorizeAsync(_bookingClient)).CancelCurrentBooking(new BookingCancelParameter { Booking = booking.Id });

    public async Task CloseCurrentVehicleAsync(Booking booking)
        => await (await AuthorizeAsync(_bookingClient)).CloseCurrentVehicle(new BookingCloseVehicleParameter { Booking = booking.Id });

    public async Task<Booking> CreateConfirmCurrentBookingAsync(BookingCreateConfirmParameter bookingCreateConfirmParameter)
        => await (await AuthorizeAsync(_bookingClient)).CreateConfirmCurrentBooking(bookingCreateConfirmParameter);

    /// <summary>
    /// The answer is a BookingCreateParameter, not a Booking; CreateConfirmCurrentBookingAsync is
    /// the call here that yields a Booking.
    /// </summary>
    public async Task<BookingCreateParameter> CreateCurrentBookingWithParametersAsync(BookingCreateParameter bookingCreateParameter)
        => await (await AuthorizeAsync(_bookingClient)).CreateCurrentBookingWithParameters(bookingCreateParameter);

    public async Task DeleteCurrentBookingAsync(BookingDeleteParameter bookingDeleteParameter)
        => await (await AuthorizeAsync(_bookingClient)).DeleteCurrentBooking(bookingDeleteParameter);

    /// <summary>
    /// The parameter comes from the same CreateExtendParameter as
    /// GetCurrentBookingExtendCheckDateAsync, so the dates checked there are exactly the ones sent
    /// here; a null newReturnDate is sent as null.
    /// </summary>
    public async Task<Booking> ExtendCurrentBookingAsync(Booking booking, DateTime newEndDate, DateTime? newReturnDate)
        => await (await AuthorizeAsync(_bookingClient)).ExtendCurrentBooking(CreateExtendParameter(booking, newEndDate, newReturnDate));

    /// <summary>
    /// Guid.Parse throws a FormatException before any request when bookingId is not a GUID, so that
    /// error reaches the caller without a server call.
    /// </summary>
    public async Task<Booking> GetBookingAsync(string bookingId)
        => await (await AuthorizeAsync(_bookingClient)).GetBooking(Guid.Parse(bookingId));

    public async Task<BookingCreateParameter> GetBookingCreateParameterForAssistantAsync(Guid personId)
        => await (await AuthorizeAsync(_bookingClient)).GetBookingCreateParameterForAssistant(personId);

    public async Task<CarpoolingBookingCreateParameter> GetBookingsForCarpoolingAsync(
        CarpoolingBookingCreateParameter carpoolingBookingCreateParameter)
        => await (await AuthorizeAsync(_bookingClient)).GetBookingsForCarpooling(carpoolingBookingCreateParameter);

    /// <summary>
    /// Unlike GetCurrentBookingUpdateCheckDateAsync, this variant sends a personId next to the
    /// update parameter.
    /// </summary>
    public async Task<BookingUpdateParameter> GetBookingUpdateCheckDateAsync(
        Guid personId,
        BookingUpdateParameter bookingUpdateParameter)
        => await (await AuthorizeAsync(_bookingClient)).GetBookingUpdateCheckDate(personId, bookingUpdateParameter);

    public async Task<CarpoolingBooking?> GetCarpoolingBookingFromPassengerId(Guid passengerId)
        => await (await AuthorizeAsync(_bookingClient)).GetCarpoolingBookingFromPassengerId(passengerId);

    /// <summary>
    /// The client method called is GetBookingForCarpooling, given the contract id beside the
    /// carpool parameter.
    /// </summary>
    public async Task<CarpoolingBooking> GetCarpoolingForTravelAsync(
        CarpoolingBookingCreateParameter carpoolingBookingCreateParameter,
        Guid contractId)
        => await (await AuthorizeAsync(_bookingClient)).GetBookingForCarpooling(carpoolingBookingCreateParameter, contractId);

    /// <summary>
    /// The server names each counter; a counter it does not send is zero.
    /// </summary>
    public async Task<BookingCounters> GetCompletedBookingsCount()
    {
        // A null answer is replaced by an empty dictionary, so all three counters read zero
        // instead of failing.
        Dictionary<string, int> counters = await (await AuthorizeAsync(_bookingClient)).GetCurrentBookingCounters() ?? new Dictionary<string, int>();

        // The first two keys are the BookingCounters property names taken through nameof, so
        // renaming those properties changes the keys looked up and they would silently read zero.
        // The third key is the fixed text "Completed". Example: an answer of CompletedCarpools 4
        // and Completed 9 gives counters 4, 0 and 9.
        return new BookingCounters(counters.GetValueOrDefault(nameof(BookingCounters.CompletedCarpools)),
                                   counters.GetValueOrDefault(nameof(BookingCounters.MissedCarpools)),
                                   counters.GetValueOrDefault("Completed"));
    }

    public async Task<BookingCreateParameter> GetCurrentBookingCreateCheckDateAsync(BookingCreateParameter bookingCreateParameter)
        => await (await AuthorizeAsync(_bookingClient)).GetCurrentBookingCreateCheckDate(bookingCreateParameter);

    public async Task<BookingCreateParameter> GetCurrentBookingCreateParameterAsync()
        => await (await AuthorizeAsync(_bookingClient)).GetCurrentBookingCreateParameter();

    public async Task<BookingCreateParameter> GetCurrentBookingCreateVehicleAsync(BookingCreateParameter bookingCreateParameter)
        => await (await AuthorizeAsync(_bookingClient)).GetCurrentBookingCreateVehicle(bookingCreateParameter);

    /// <summary>
    /// Builds the same BookingExtendParameter that ExtendCurrentBookingAsync later sends, so the
    /// check and the real extension see identical values.
    /// </summary>
    public async Task<BookingExtendParameter> GetCurrentBookingExtendCheckDateAsync(Booking booking, DateTime newEndDate,
        DateTime? newReturnDate)
        => await (await AuthorizeAsync(_bookingClient)).GetCurrentBookingExtendCheckDate(CreateExtendParameter(booking, newEndDate, newReturnDate));

    public async Task<BookingUpdateParameter> GetCurrentBookingUpdateCheckDateAsync(BookingUpdateParameter bookingUpdateParameter)
        => await (await AuthorizeAsync(_bookingClient)).GetCurrentBookingUpdateCheckDate(bookingUpdateParameter);

    public async Task<CarpoolingBookingCreateParameter> GetCurrentCarpoolingBookingCreateParameterAsync()
        => await (await AuthorizeAsync(_bookingClient)).GetCurrentCarpoolingBookingCreateParameter();

    /// <summary>
    /// The same client method as GetCurrentCarpoolingBookingCreateParameterAsync, in the overload
    /// that takes a personId.
    /// </summary>
    public async Task<CarpoolingBookingCreateParameter> GetCurrentCarpoolingBookingCreateParameterForAssistantAsync(Guid personId)
        => await (await AuthorizeAsync(_bookingClient)).GetCurrentCarpoolingBookingCreateParameter(personId);

    public async Task<Booking?> GetCurrentNextBookingAsync(bool includeNotConfirmedBookings)
        => await (await AuthorizeAsync(_bookingClient)).GetCurrentNextBooking(includeNotConfirmedBookings);

    /// <summary>
    /// Latitude and longitude degrees each go through ToCoordinate before being sent, as in
    /// GetOnDemandBookingCreateParameterAsync and SetLocation.
    /// </summary>
    public async Task<BookingCreateParameter?> GetExclusiveOnDemandBookingCreateParameterAsync(
        GeographicalLocation geographicalLocation)
        => await (await AuthorizeAsync(_bookingClient)).GetCurrentExclusiveOnDemandBookingCreateVehicle(ToCoordinate(geographicalLocation.Latitude.Degrees), ToCoordinate(geographicalLocation.Longitude.Degrees));

    /// <summary>
    /// The server answers the following booking first, then the preceding one.
    /// </summary>
    public async Task<(BookingPlanning? nextBooking, BookingPlanning? previousBooking)> GetNeighboringBookingsAsync(Guid vehicleId,
        DateTime bookingStartDate, DateTime bookingEndDate, Guid? bookingToExclude = null)
        => await (await AuthorizeAsync(_bookingClient)).ListNeighboringBookingFromVehicle(vehicleId, bookingStartDate, bookingEndDate, bookingToExclude);

    public async Task<int> GetNewCarpoolingRequestsCount()
        => await (await AuthorizeAsync(_bookingClient)).CountCurrentNewCarpoolingRequest();

    public async Task<Booking?> GetNextBookingFromVehicleAsync(Guid vehicleId)
        => await (await AuthorizeAsync(_bookingClient)).GetNextBookingFromVehicle(vehicleId);

    public async Task<BookingCreateParameter?> GetOnDemandBookingCreateParameterAsync(GeographicalLocation geographicalLocation)
        => await (await AuthorizeAsync(_bookingClient)).GetCurrentOnDemandBookingCreateVehicle(ToCoordinate(geographicalLocation.Latitude.Degrees), ToCoordinate(geographicalLocation.Longitude.Degrees));

    public async Task<KeyValuePair<bool, List<BookingPlanning>>> ListBookingPlanning(BookingUpdateParameter bookingUpdateParameter)
        => await (await AuthorizeAsync(_bookingClient)).ListBookingPlanning(bookingUpdateParameter);

    /// <summary>
    /// The server's pair of an integer and a list becomes a PartialList through ToPartialList; skip
    /// and take choose the slice asked for.
    /// </summary>
    public async Task<PartialList<CarpoolingBooking>> ListCurrentAssistedCarpoolingRequests(bool isHistoric, int skip, int take)
        => ToPartialList(await (await AuthorizeAsync(_bookingClient)).ListCurrentCarpoolingAssistant(isHistoric, skip, take));

    public async Task<PartialList<CarpoolingBooking>> ListCurrentCarpoolingRequests(List<BookingStatus> statuses, int skip, int take)
        => ToPartialList(await (await AuthorizeAsync(_bookingClient)).ListCurrentCarpooling(statuses, skip, take));

    /// <summary>
    /// Only skip is passed here; no take is sent for this list or for the previous bookings.
    /// </summary>
    public async Task<PartialList<Booking>?> ListCurrentNextBookingAsync(int skip)
        => ToPartialList(await (await AuthorizeAsync(_bookingClient)).ListCurrentNextBooking(skip));

    public async Task<PartialList<Booking>?> ListCurrentPreviousBookingAsync(int skip)
        => ToPartialList(await (await AuthorizeAsync(_bookingClient)).ListCurrentPreviousBooking(skip));

    public async Task<PartialList<Booking>> ListNextBookingForCurrentBookingAssistantAsync(int skip, int take)
        => ToPartialList(await (await AuthorizeAsync(_bookingClient)).ListNextBookingForCurrentBookingAssistant(skip, take));

    /// <summary>
    /// The parameter is built before the request so the optional location can be attached; without
    /// a location only the booking Id is sent. StartCurrentBookingAsync follows the same order.
    /// </summary>
    public async Task OpenCurrentVehicleAsync(Booking booking, GeographicalLocation? geographicalLocation)
    {
        BookingOpenVehicleParameter bookingOpenVehicleParameter = new BookingOpenVehicleParameter { Booking = booking.Id };
        SetLocation(bookingOpenVehicleParameter, geographicalLocation);

        await (await AuthorizeAsync(_bookingClient)).OpenCurrentVehicle(bookingOpenVehicleParameter);
    }

    public async Task SendNotificationToManager(CommunicationType communicationType, UnsuccessfulResearch unsuccessfulResearch)
        => await (await AuthorizeAsync(_bookingClient)).SendNotificationToManager(communicationType, unsuccessfulResearch);

    public async Task StartCurrentBookingAsync(Booking booking, GeographicalLocation? geographicalLocation)
    {
        BookingStartParameter bookingStartParameter = new BookingStartParameter { Booking = booking.Id };
        SetLocation(bookingStartParameter, geographicalLocation);

        await (await AuthorizeAsync(_bookingClient)).StartCurrentBooking(bookingStartParameter);
    }

    public async Task StopCurrentBookingAsync(Booking booking)
        => await (await AuthorizeAsync(_bookingClient)).StopCurrentBooking(new BookingStopParameter { Booking = booking.Id });

    public async Task<Booking> UpdateBookingForAssistantAsync(BookingUpdateParameter bookingUpdateParameter)
        => await (await AuthorizeAsync(_bookingClient)).UpdateBookingForAssistant(bookingUpdateParameter);

    public async Task<Booking> UpdateCurrentBookingAsync(BookingUpdateParameter bookingUpdateParameter)
        => await (await AuthorizeAsync(_bookingClient)).UpdateCurrentBooking(bookingUpdateParameter);

    /// <summary>
    /// Shared by the extend check and the extend itself so both carry identical values; newEndDate
    /// is sent as TheoreticalEndDate and newReturnDate as ReturnDate.
    /// </summary>
    private static BookingExtendParameter CreateExtendParameter(Booking booking, DateTime newEndDate, DateTime? newReturnDate)
        => new BookingExtendParameter
        {
            Booking = booking.Id,
            TheoreticalEndDate = newEndDate,
            ReturnDate = newReturnDate
        };

    /// <summary>
    /// The phone's position, when known, goes with the request.
    /// </summary>
    private static void SetLocation<T>(BaseBookingObject<T> parameter, GeographicalLocation? geographicalLocation) where T : class
    {
        // The property pattern both tests for null and unwraps the value; with no position the
        // parameter's Latitude and Longitude are left as they were.
        if (geographicalLocation is not { } location)
            return;

        // Latitude and longitude are converted with the same ToCoordinate used for the on-demand
        // lookups, so all coordinates leave the app in one form.
        parameter.Latitude = ToCoordinate(location.Latitude.Degrees);
        parameter.Longitude = ToCoordinate(location.Longitude.Degrees);
    }

    /// <summary>
    /// The pair's integer key is passed first and its list second to the PartialList constructor;
    /// for example a pair of 42 and ten bookings gives PartialList(42, those ten bookings).
    /// </summary>
    private static PartialList<T> ToPartialList<T>(KeyValuePair<int, List<T>> page)
        => new PartialList<T>(page.Key, page.Value);
}
