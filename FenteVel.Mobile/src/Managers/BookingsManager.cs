/*
 * Coordinates the app's booking actions. It calls the booking API, then keeps three cached states
 * (current, next and previous bookings) in step with what the server returns, and raises
 * BookingChanged. SignalR refresh and start notifications enter through
 * SignalRApiServiceOnBookingChanged, which reloads the booking by id and passes it through
 * UpdateBookingInCacheAsync and UpdateStateForBooking. Edits go through an EditorManager from
 * GetEditorManagerForBooking. UpdateBookingAsync and ExtendCurrentBookingAsync apply its changes
 * and call CancelChanges when an awaited step fails. The class also keeps only the latest
 * BookingVehicleAccessManager it handed out, and unregisters the previous one before creating
 * another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers.VirtualKey;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.Services.Api;
using FenteVel.Mobile.States;
using FenteVel.Mobile.Utilities;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.NewState;

namespace FenteVel.Mobile.Managers
{
    public class BookingsManager
    {
        /// <summary>
        /// Number of minutes after a booking's start; once that much time has passed,
        /// IsCurrentTimeOverToleranceForInventory reports true.
        /// </summary>
        private const int ToleranceDelayForInventory = 15;
        private readonly IBookingApiService _bookingApiService;
        private readonly CurrentBookingState _currentBookingState;
        private readonly IDateTimeProvider _dateTimeProvider;
        private readonly IMemoryStorageDeviceService _memoryStorageDeviceService;
        private readonly NextBookingsState _nextBookingsState;
        private readonly IPersonManager _personManager;
        private readonly PreviousBookingsState _previousBookingsState;
        /// <summary>
        /// Kept so that the next request can unregister this manager's SignalR and BLE handlers
        /// before replacing it.
        /// </summary>
        private BookingVehicleAccessManager? _currentBookingVehicleAccessManager;

        public BookingsManager(ISignalRApiService signalRApiService, IBookingApiService bookingApiService,
            IPersonManager personManager, IMemoryStorageDeviceService memoryStorageDeviceService,
            IDateTimeProvider dateTimeProvider, PreviousBookingsState previousBookingsState,
            NextBookingsState nextBookingsState, CurrentBookingState currentBookingState)
        {
            _bookingApiService = bookingApiService;
            _personManager = personManager;
            _memoryStorageDeviceService = memoryStorageDeviceService;
            _dateTimeProvider = dateTimeProvider;
            _previousBookingsState = previousBookingsState;
            _nextBookingsState = nextBookingsState;
            _currentBookingState = currentBookingState;

            // Both notifications go to one handler, which reloads the booking by id. They are
            // attached here, and nothing in this class detaches them.
            signalRApiService.BookingRefreshed += SignalRApiServiceOnBookingChanged;
            signalRApiService.BookingStarted += SignalRApiServiceOnBookingChanged;
        }

        /// <summary>
        /// Raised after a cancel, after an extension that reached the API, and after every fetch by
        /// id; a fetch that finds nothing raises it with null.
        /// </summary>
        public event Action<Booking>? BookingChanged;


        /// <summary>
        /// The API call comes first, so if it throws, the booking's status and the cached list stay
        /// unchanged.
        /// </summary>
        public async Task CancelBookingAsync(Booking booking)
        {
            await _bookingApiService.CancelCurrentBookingAsync(booking).ConfigureAwait(false);
            booking.Status = BookingStatus.Cancelled;

            // Reads the cached next-bookings value without forcing a reload.
            PartialList<Booking>? futureBookings = (await _nextBookingsState.GetValueAsync()).Value;

            //we remove it from local data
            int indexOfCancelBooking = futureBookings.FindIndex(x => x.Id == booking.Id);
            // When the booking is not in the list (index -1), the list is left as it was, but it
            // is still written back and the event is still raised.
            if (indexOfCancelBooking >= 0)
            {
                futureBookings.RemoveAt(indexOfCancelBooking);
            }

            await _nextBookingsState.SetValueAsync(futureBookings);

            BookingChanged?.Invoke(booking);
        }

        public Task<BookingUpdateParameter?> CheckDateForBookingAsync(Booking booking,
            BookingUpdateParameter bookingUpdateParameter)
        {
            // Reservation assistants check dates against the booking owner's person id; other
            // users use the current-booking endpoint.
            return !_personManager.IsCurrentPersonReservationAssistant()
                ? _bookingApiService.GetCurrentBookingUpdateCheckDateAsync(bookingUpdateParameter)
                : _bookingApiService.GetBookingUpdateCheckDateAsync(booking.Person.Id, bookingUpdateParameter);
        }

        public Task<BookingExtendParameter?> CheckDateForExtensionAsync(Booking booking, DateTime newEndDate,
            DateTime? newReturnDate)
        {
            // An end date already in the past does not call the server. It returns a parameter
            // that keeps the booking's current theoretical end date. A booking that is not ongoing
            // gets a completed task holding null.
            return _dateTimeProvider.Now > newEndDate
                ? Task.FromResult(new BookingExtendParameter {
                    Booking = booking.Id, TheoreticalEndDate = booking.TheoreticalEndDateLocal
                })
                : booking?.Status != BookingStatus.InProgress
                    ? Task.FromResult<BookingExtendParameter?>(null)
                    : _bookingApiService.GetCurrentBookingExtendCheckDateAsync(booking, newEndDate, newReturnDate);
        }

        /// <summary>
        /// The extension reaches the API only for an in-progress booking. For any other status, the
        /// editor changes stay applied, no call is made and no event is raised. An exception from
        /// the API or from the cache update rolls the editor back and is rethrown.
        /// </summary>
        public async Task ExtendCurrentBookingAsync(EditorManager<Booking> bookingEditor, DateTime? editedReturnDate = default)
        {
            try
            {
                Booking booking = bookingEditor.EditedObject;
                // The new end date is read from the editor before ApplyChanges runs.
                DateTime newDate = bookingEditor.GetEditedProperty<DateTime>(nameof(Booking.TheoreticalEndDateLocal));
                bookingEditor.ApplyChanges();
                if (booking?.Status is BookingStatus.InProgress)
                {
                    Booking updatedBooking = await _bookingApiService
                        .ExtendCurrentBookingAsync(booking, newDate, editedReturnDate).ConfigureAwait(false);
                    // The cache receives the booking returned by the server, while the event below
                    // carries the edited object.
                    await UpdateBookingInCacheAsync(updatedBooking);
                    BookingChanged?.Invoke(booking);
                }
            }
            catch (Exception)
            {
                bookingEditor.CancelChanges();
                throw;
            }
        }

        public Task<Booking?> GetBookingFromApiAsync(Guid bookingId)
        {
            return GetBookingFromApiAsync(bookingId.ToString());
        }

        public Task<BookingCounters?> GetBookingsCounters()
        {
            return _bookingApiService.GetCompletedBookingsCount();
        }

        public BookingVehicleAccessManager GetBookingVehicleAccessManagerForBooking(Booking booking)
        {
            _currentBookingVehicleAccessManager?.UnRegisterFromSignalRAndBleEvents();
            // The new manager is resolved from the injector with this booking passed to it.
            _currentBookingVehicleAccessManager = Injector.GetInstance<BookingVehicleAccessManager>(booking);
            return _currentBookingVehicleAccessManager;
        }

        /// <summary>
        /// Rebuilds an update parameter from the booking's current values and asks for its
        /// planning. The result is the charge window of the first Charging entry. It is (null,
        /// null) when the planning list is null, and both values are also null when no entry is
        /// charging. The boolean key of the pair is not read.
        /// </summary>
        public async Task<(DateTime? start, DateTime? end)> GetBookingVehicleChargePlanning(Booking booking)
        {
            BookingUpdateParameter bookingUpdateParameter = new() {
                Booking = booking.Id,
                TheoreticalStartDate = booking.TheoreticalStartDateLocal,
                TheoreticalEndDate = booking.TheoreticalEndDateLocal,
                ReturnDate = booking.ReturnDate,
                IsCarpooling = booking.IsCarpooling,
                EstimatedKilometers = booking.EstimatedKilometers
            };

            KeyValuePair<bool, List<BookingPlanning>?> planning =
                await _bookingApiService.ListBookingPlanning(bookingUpdateParameter).ConfigureAwait(false);

            if (planning.Value == null)
            {
                return (null, null);
            }

            // Both lookups pick the same first Charging entry, so start and end always come from
            // one planning item.
            DateTime? start = planning.Value.FirstOrDefault(n => n.State == BookingPlanningState.Charging)?.ChargeStart;
            DateTime? end = planning.Value.FirstOrDefault(n => n.State == BookingPlanningState.Charging)?.ChargeEnd;
            return (start, end);
        }

        public Task<CarpoolingBooking?> GetCarpoolingBookingFromPassenger(Guid passengerId)
        {
            return _bookingApiService.GetCarpoolingBookingFromPassengerId(passengerId);
        }

        public EditorManager<Booking> GetEditorManagerForBooking(Booking booking)
        {
            return new EditorManager<Booking>(booking);
        }

        public Task<(BookingPlanning? PreviousBooking, BookingPlanning? NextBooking)> GetNeighboringBookingsAsync(
            Guid vehicleId,
            DateTime bookingStartDate,
            DateTime bookingEndDate,
            Guid? bookingToExclude = null)
        {
            return _bookingApiService.GetNeighboringBookingsAsync(vehicleId,
                bookingStartDate,
                bookingEndDate,
                bookingToExclude);
        }

        public async Task<PartialList<Booking>?> GetNextBookingsAsync(bool forceUpdate = false)
        {
            return (await _nextBookingsState.GetValueAsync(forceUpdate).ConfigureAwait(false)).Value;
        }

        public async Task<NextBookingStatus> GetNextBookingStatus()
        {
            // Forces a reload of the next bookings before scanning them.
            PartialList<Booking>? nextBookings = await GetNextBookingsAsync(true);

            // An empty list gives None straight away.
            if (nextBookings is { Count: < 1 })
            {
                return NextBookingStatus.None;
            }

            NextBookingStatus nextBookingStatus = NextBookingStatus.None;

            // The loop stops as soon as a status is set, so only the first imminent booking in
            // list order counts. For example, [not imminent, imminent and unconfirmed, imminent
            // and confirmed] gives OnGoingNotConfirmed.
            for (int i = 0; nextBookingStatus == NextBookingStatus.None && i < nextBookings.Count; i++)
            {
                Booking booking = nextBookings[i];
                if (booking.IsImminent())
                {
                    nextBookingStatus = booking.Status == BookingStatus.Confirmed
                        ? NextBookingStatus.OnGoing
                        : NextBookingStatus.OnGoingNotConfirmed;
                }
            }

            return nextBookingStatus;
        }

        public async Task<bool> HasCarpoolingForTravelAsync(
            Guid startParkingId,
            Location destinationLocation,
            DateTime startDate,
            int numberOfSeats,
            Guid? passengerPersonId,
            Guid contractId)
        {
            CarpoolingBookingCreateParameter parameter = new()
            {
                StartParking = startParkingId,
                DestinationLocation = destinationLocation,
                StartDate = startDate,
                Seats = numberOfSeats,
                PassengerPersonId = passengerPersonId
            };

            CarpoolingBooking carpoolingForTravelAsync =
                await _bookingApiService.GetCarpoolingForTravelAsync(parameter, contractId).ConfigureAwait(false);
            // True only when the API returns a carpooling with at least one free seat; a null
            // result or zero seats give false.
            return carpoolingForTravelAsync is {AvailableSeats: > 0};
        }

        /// <summary>
        /// Key-cabinet bookings measure from their effective start and others from their
        /// theoretical start.
        /// </summary>
        public bool IsCurrentTimeOverToleranceForInventory(Booking booking)
        {
            if (booking == null)
            {
                throw new InvalidOperationException();
            }
            DateTime? effectiveStartDateUniversal = booking.IsKeyCabinet()
                ? booking.EffectiveStartDateUniversal
                : booking.TheoreticalStartDateUniversal;

            if (effectiveStartDateUniversal == null || effectiveStartDateUniversal == default(DateTime))
            {
                // Both throws happen before the status check, so a booking that is not in progress
                // but has no start date still throws instead of returning false.
                throw new InvalidOperationException("Impossible to retrieve start date for booking");
            }

            if (booking?.Status != BookingStatus.InProgress)
            {
                return false;
            }

            DateTime utcNow = _dateTimeProvider.UtcNow;
            // Example: start 10:00 UTC, now 10:16 gives 16 minutes, which is more than 15, so
            // true; at exactly 10:15 the strict comparison gives false.
            TimeSpan? durationSinceStart = utcNow - effectiveStartDateUniversal;
            TimeSpan tolerance = TimeSpan.FromMinutes(ToleranceDelayForInventory);

            return durationSinceStart > tolerance;
        }

        public bool IsCurrentUserDifferentThanBookingDriver(Booking booking)
        {
            // False whenever the booking's person or the stored person is missing; true only when
            // both are known and their ids differ.
            return booking.Person != null &&
                   _memoryStorageDeviceService.GetPerson()?.Value != null &&
                   booking.Person.Id != _memoryStorageDeviceService.GetPerson()!.Value.Id;
        }

        public Task RefreshNextBooking()
        {
            // Forces a reload of the current-booking state; the loaded value is not returned.
            return _currentBookingState.GetValueAsync(true);
        }

        /// <summary>
        /// The parameter uses editedReturnDate when given, otherwise the booking's own return date.
        /// The API's booking is returned as is. This method neither updates the caches nor raises
        /// BookingChanged.
        /// </summary>
        public async Task<Booking?> UpdateBookingAsync(EditorManager<Booking> bookingEditor,
            DateTime? editedReturnDate = default)
        {
            // Changes are applied before the try block, so an exception thrown here is not rolled
            // back. The API task is awaited inside the try block, so its own failures run
            // CancelChanges.
            bookingEditor.ApplyChanges();
            try
            {
                Booking newBooking = bookingEditor.EditedObject;
                BookingUpdateParameter parameter = new() {
                    Booking = newBooking.Id,
                    TheoreticalStartDate = newBooking.TheoreticalStartDateLocal,
                    TheoreticalEndDate = newBooking.TheoreticalEndDateLocal,
                    ReturnDate = editedReturnDate ?? newBooking.ReturnDate,
                    IsCarpooling = newBooking.IsCarpooling,
                    EstimatedKilometers = newBooking.EstimatedKilometers
                };

                return await (_personManager.IsCurrentPersonReservationAssistant()
                    ? _bookingApiService.UpdateBookingForAssistantAsync(parameter)
                    : _bookingApiService.UpdateCurrentBookingAsync(parameter));
            }
            catch
            {
                bookingEditor.CancelChanges();
                throw;
            }
        }

        public Task<UpdateVehicleResult> UpdateVehicleUsingBookingKey(Booking booking)
        {
            // This booking-key path passes the booking's Bluetooth identifier, whereas
            // UpdateVehicleUsingVirtualKey passes null in that position.
            VirtualKeyManager virtualKeyManager = Injector.GetInstance<VirtualKeyManager>();
            return virtualKeyManager.UpdateVehicleForBooking(booking.Code, booking.Vehicle.HousingNumber,
                booking.BluetoothIdentifier);
        }

        public Task<UpdateVehicleResult> UpdateVehicleUsingVirtualKey(Booking booking)
        {
            VirtualKeyManager virtualKeyManager = Injector.GetInstance<VirtualKeyManager>();
            return virtualKeyManager.UpdateVehicleForBooking(booking.Code, booking.Vehicle.HousingNumber, null);
        }

        /// <summary>
        /// Caches the booking only when the API found one, but raises BookingChanged in both cases.
        /// </summary>
        private async Task<Booking?> GetBookingFromApiAsync(string bookingId)
        {
            Booking? booking = await _bookingApiService.GetBookingAsync(bookingId).ConfigureAwait(false);
            if (booking != null)
            {
                await UpdateBookingInCacheAsync(booking);
            }

            BookingChanged?.Invoke(booking!);
            return booking;
        }

        /// <summary>
        /// When the cached current booking is the updated one, only the next list is touched.
        /// Otherwise the next list is tried first, and the previous list only if the next list did
        /// not handle the booking; the || short-circuits to give that order.
        /// </summary>
        private async Task UpdateBookingInCacheAsync(Booking updatedBooking)
        {
            if (_currentBookingState.HasCachedValue())
            {
                // The current booking is reloaded with force before its id is compared.
                Guid? currentBookingId = (await _currentBookingState.GetValueAsync(true).ConfigureAwait(false))?.Value?.Id;

                if (currentBookingId == updatedBooking.Id)
                {
                    await UpdateStateForBooking(_nextBookingsState, updatedBooking).ConfigureAwait(false);
                    return;
                }
            }

            _ = (await UpdateStateForBooking(_nextBookingsState, updatedBooking).ConfigureAwait(false) ||
                 await UpdateStateForBooking(_previousBookingsState, updatedBooking).ConfigureAwait(false));
        }


        /// <summary>
        /// Returns true when this list handled the booking. The cases are: no cached list gives
        /// false. A booking missing from the list with a passed status gives false, so the caller
        /// can try the previous list. A booking missing from the list that has not passed forces a
        /// list reload and gives true. A booking found in the list is either moved out of the next
        /// list or replaced in place.
        /// </summary>
        private async Task<bool> UpdateStateForBooking(PartialListStateBase<Booking> listState, Booking updatedBooking)
        {
            if (listState.HasCachedValue())
            {
                PartialList<Booking>? bookings =
                    (await listState.GetValueAsync().ConfigureAwait(false))?.Value;
                // SingleOrDefault throws if the cached list holds the same id more than once.
                Booking? booking = bookings?.SingleOrDefault(b => b.Id == updatedBooking.Id);

                if (booking == null)
                {
                    if (updatedBooking.Status.HasPassed())
                    {
                        return false;
                    }

                    await listState.GetValueAsync(true).ConfigureAwait(false);
                    return true;
                }

                // The parking from the cached copy is kept on the incoming booking.
                updatedBooking.Parking = booking.Parking;
                // A next booking whose status has now passed is removed from the next list. The
                // previous list is reloaded only if it is already cached.
                if (listState == _nextBookingsState && updatedBooking.Status.HasPassed())
                {
                    bookings!.Remove(booking);
                    await _nextBookingsState.SetValueAsync(bookings!);

                    if (_previousBookingsState.HasCachedValue())
                    {
                        await _previousBookingsState.GetValueAsync(true).ConfigureAwait(false);
                    }
                }
                else
                {
                    await listState.UpdateElement(booking, updatedBooking);
                }

                return true;
            }

            return false;
        }

        private void SignalRApiServiceOnBookingChanged(string bookingId)
        {
            // The SignalR callback does not wait for the fetch and cache update to finish.
            GetBookingFromApiAsync(bookingId).SafeFireAndForget();
        }
    }
}
