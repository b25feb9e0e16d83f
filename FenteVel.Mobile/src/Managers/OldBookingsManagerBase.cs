/*
 * Shared base for booking list managers with selection. It exposes the booking API and memory
 * storage services to subclasses and listens to the SignalR BookingStopped event, so the list is
 * refreshed whenever a booking stops. The subscription made in the constructor is removed in
 * DisposeManagedResources. OnCurrentBookingManagerStateUpdated is an empty hook that subclasses
 * override.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;

namespace FenteVel.Mobile.Managers
{
    public abstract class OldBookingsManagerBase : ListStateReaderWithSelectionManagerBase<Booking>, IOldBookingsManager
    {
        private readonly ISignalRApiService _signalRApiService;

        protected OldBookingsManagerBase(IMemoryStorageDeviceService memoryStorageDeviceService, IBookingApiService bookingApiService, ISignalRApiService signalRApiService)
        {
            _signalRApiService = signalRApiService;
            
            MemoryStorageDeviceService = memoryStorageDeviceService;
            BookingApiService = bookingApiService;

            // Without the matching unsubscribe in DisposeManagedResources, the SignalR service
            // would keep this manager reachable after disposal.
            _signalRApiService.BookingStopped += OnBookingStopped;
        }

        protected IBookingApiService BookingApiService { get; }

        protected IMemoryStorageDeviceService MemoryStorageDeviceService { get; }

        protected virtual void OnCurrentBookingManagerStateUpdated(State<Booking> newCurrentBookingManagerState)
        {
        }

        protected override void DisposeManagedResources()
        {
            _signalRApiService.BookingStopped -= OnBookingStopped;
        }

        private void OnBookingStopped(string id)
        {
            // The stopped booking's id is not used; the refresh is started and not awaited,
            // because the event handler is synchronous.
            UpdateIfNeededAsync(true).SafeFireAndForget(null);
        }
    }
}
