/*
 * Pages the user's upcoming bookings. Each page is requested from the booking API with a skip
 * offset, and the resulting PartialList is kept in memory storage. The skip value and any page
 * merging come from PartialListStateBase; this class supplies only the API call and the cache read
 * and write.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.NewState;

namespace FenteVel.Mobile.States;

public class NextBookingsState : PartialListStateBase<Booking>
{
    private readonly IBookingApiService _bookingApiService;
    private readonly IMemoryStorageDeviceService _memoryStorageDeviceService;

    public NextBookingsState(IBookingApiService bookingApiService, IMemoryStorageDeviceService memoryStorageDeviceService, ICacheDatesDeviceService cacheDatesDeviceService)
        : base(cacheDatesDeviceService)
    {
        _bookingApiService          = bookingApiService;
        _memoryStorageDeviceService = memoryStorageDeviceService;
    }

    /// <summary>
    /// nameof makes the key the class name, so renaming the class changes the key given to the
    /// base.
    /// </summary>
    protected override string CacheKey
        => nameof(NextBookingsState);

    protected override Task<PartialList<Booking>> GetFromCacheAsync()
        => Task.FromResult(_memoryStorageDeviceService.GetNextBookings());

    protected override Task<PartialList<Booking>> GetPartialStateFromApiAsync(int skip)
        => _bookingApiService.ListCurrentNextBookingAsync(skip);

    protected override Task SetInCacheAsync(PartialList<Booking> value)
    {
        _memoryStorageDeviceService.SetNextBookings(value);
        return Task.CompletedTask;
    }
}
