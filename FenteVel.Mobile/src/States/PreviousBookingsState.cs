/*
 * Pages the user's past bookings in the same way as the upcoming ones. Each page comes from the
 * booking API with a skip offset, and the PartialList sits in its own memory storage slot, apart
 * from the upcoming bookings. Paging logic comes from PartialListStateBase.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.NewState;

namespace FenteVel.Mobile.States;

public class PreviousBookingsState : PartialListStateBase<Booking>
{
    private readonly IBookingApiService _bookingApiService;
    private readonly IMemoryStorageDeviceService _memoryStorageDeviceService;

    public PreviousBookingsState(IBookingApiService bookingApiService, IMemoryStorageDeviceService memoryStorageDeviceService, ICacheDatesDeviceService cacheDatesDeviceService)
        : base(cacheDatesDeviceService)
    {
        _bookingApiService          = bookingApiService;
        _memoryStorageDeviceService = memoryStorageDeviceService;
    }

    /// <summary>
    /// nameof makes the key the class name, so it stays distinct from NextBookingsState's key, and
    /// renaming the class changes it.
    /// </summary>
    protected override string CacheKey
        => nameof(PreviousBookingsState);

    protected override Task<PartialList<Booking>> GetFromCacheAsync()
        => Task.FromResult(_memoryStorageDeviceService.GetPreviousBookings());

    protected override Task<PartialList<Booking>> GetPartialStateFromApiAsync(int skip)
        => _bookingApiService.ListCurrentPreviousBookingAsync(skip);

    protected override Task SetInCacheAsync(PartialList<Booking> value)
    {
        _memoryStorageDeviceService.SetPreviousBookings(value);
        return Task.CompletedTask;
    }
}
