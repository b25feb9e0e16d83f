/*
 * Serves the bookings an assistant handles as a paged, cached list. The list lives in memory
 * storage through InternalState. The first page is fetched from the booking API only when nothing
 * is cached, and later pages use the number of items already held as skip. Callers receive untyped
 * PartialList objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;


namespace FenteVel.Mobile.Managers;

public class AssistantOldBookingsManager : OldBookingsManagerBase, IAssistantOldBookingsManager
{
    public AssistantOldBookingsManager(IMemoryStorageDeviceService memoryStorageDeviceService, IBookingApiService bookingApiService, ISignalRApiService signalRApiService) : base(memoryStorageDeviceService, bookingApiService, signalRApiService)
    {
    }

    public event Action NewCarpoolingRequestsCountUpdated;

    public State<int> NewCarpoolingRequestsCount { get; }

    protected override State<PartialList<Booking>> InternalState
    {
        get => MemoryStorageDeviceService.GetAssistedBookings();
        set => MemoryStorageDeviceService.SetAssistedBookings(value);
    }


    /// <summary>
    /// If the API call throws, RemoveItem is never reached, so the cached list still holds the
    /// booking.
    /// </summary>
    public async Task CancelBooking(Booking booking)
    {
        await BookingApiService.CancelCurrentBookingAsync(booking).ConfigureAwait(false);
        base.RemoveItem(booking);
    }

    /// <summary>
    /// Returns the cached list without an API call when one exists; otherwise it fetches the first
    /// page (skip 0) and caches it before converting it.
    /// </summary>
    public async Task<PartialList> RetrieveItems()
    {
        var bookings = InternalState?.Value;

        if (bookings is null)
        {
            bookings = await GetPartialStateFromApiAsync(0);
            InternalState = new State<PartialList<Booking>>(bookings);
        }
            
        return new PartialList(bookings.TotalCount, bookings.Items.Select(r => (object) r).ToList());
    }

    /// <summary>
    /// Example: with 10 bookings cached, this asks the API for skip 10 and up to 10 more. The
    /// returned PartialList holds only those new items and their TotalCount, not the whole cache.
    /// </summary>
    public async Task<PartialList> RetrieveNextItems()
    {
        var cachedValues = InternalState?.Value ?? new PartialList<Booking>(0, new List<Booking>());
        var newValues = await GetPartialStateFromApiAsync(cachedValues.Count);

        if (newValues is null)
            return null;

        cachedValues.AddRange(newValues);
        // The state is assigned only when nothing was cached; otherwise the new items are appended
        // to the list taken from the existing state.
        if (InternalState?.Value is null)
            InternalState = new State<PartialList<Booking>>(cachedValues);

        return new PartialList(newValues.TotalCount, newValues.Items.Select(r => (object) r).ToList());
    }

    public Task UpdateNewCarpoolingRequestsCountAsync()
    {
        return Task.CompletedTask;
    }

    private const int NextBookingForCurrentBookingAssistantTake = 10;
    protected override Task<PartialList<Booking>> GetPartialStateFromApiAsync(int skip)
        => BookingApiService.ListNextBookingForCurrentBookingAssistantAsync(skip, NextBookingForCurrentBookingAssistantTake);
}
