/*
 * Holds the user's current or next booking, fetched from the booking API and cached in memory
 * storage. It also listens to the BLE service. When a stop is reported, the booking last returned
 * by the API is remembered as stopped, listeners receive an empty value, and a refresh starts.
 * That refresh, and every later fetch, drops the stopped booking if the API returns it again.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Services.Api;
using FenteVel.Mobile.Services.Device.Ble;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.NewState;
using Pantheon.BusinessObject;

namespace FenteVel.Mobile.States;

public class CurrentBookingState : StateBase<Booking?>
{
    private readonly IBleDeviceService _bleDeviceService;
    private readonly IBookingApiService _bookingApiService;
    private readonly ICustomerManager _customerManager;
    private readonly IMemoryStorageDeviceService _memoryStorageDeviceService;
    /// <summary>
    /// _lastCurrentBookingId records the booking last returned by GetFromApiAsync.
    /// _lastStoppedBookingId is copied from it on each BLE stop and is never cleared here.
    /// </summary>
    private          string?              _lastCurrentBookingId;
    private          string?              _lastStoppedBookingId;

    public CurrentBookingState(ICacheDatesDeviceService cacheDatesDeviceService, IBookingApiService bookingApiService, IMemoryStorageDeviceService memoryStorageDeviceService, ICustomerManager customerManager, IBleDeviceService bleDeviceService)
        : base(cacheDatesDeviceService)
    {
        _bookingApiService           =  bookingApiService;
        _memoryStorageDeviceService  =  memoryStorageDeviceService;
        _customerManager             =  customerManager;
        _bleDeviceService            =  bleDeviceService;
        _bleDeviceService.BookingStopped += OnBookingStopped;
    }

    protected override string CacheKey
        => nameof(CurrentBookingState);

    protected override async Task<Booking?> GetFromApiAsync()
    {
        Booking? booking = await _bookingApiService.GetCurrentNextBookingAsync(_customerManager.State.Value.VirtualKeyEnabled);
        // Example: if the stopped id is "A", a returned booking whose Id or vehicle HousingNumber
        // is "A" becomes null.
        booking = (booking != null && !IsLastStoppedBooking(booking, _lastStoppedBookingId)) ? booking : null;
        // A missing or filtered-out booking sets this to null. A stop reported after that stores
        // null, which turns the filter off.
        _lastCurrentBookingId = booking?.Id.ToString();
        return booking;
    }

    protected override Task<Booking?> GetFromCacheAsync()
        => Task.FromResult(_memoryStorageDeviceService.GetCurrentNextBooking()
                                                     ?.Value);

    protected override Task SetInCacheAsync(Booking? value)
    {
        // Wrapping the value in State<Booking> lets a null booking be cached. On read, a missing
        // wrapper and a cached null both come back as null.
        _memoryStorageDeviceService.SetCurrentNextBooking(new State<Booking>(value));
        return Task.CompletedTask;
    }

    private bool IsLastStoppedBooking(Booking booking, string? lastStoppedBookingId)
        => lastStoppedBookingId != null && (booking.Vehicle.HousingNumber == lastStoppedBookingId || booking.Id.ToString() == lastStoppedBookingId);

    private void OnBookingStopped(string bookingId)
    {
        // Uses the id recorded at the last API fetch, not the bookingId argument.
        _lastStoppedBookingId = _lastCurrentBookingId;
        RaiseValueUpdated(StateChangeType.Empty, null);
        GetValueAsync(true)
           .SafeFireAndForget();
    }
}
