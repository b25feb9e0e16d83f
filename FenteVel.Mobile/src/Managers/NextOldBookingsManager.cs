using System;
using System.Linq;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;

namespace FenteVel.Mobile.Managers
{
    /// <summary>
    /// Manager for the upcoming bookings list, which also keeps the count of new carpooling
    /// requests cached in memory storage.
    /// </summary>
    public class NextOldBookingsManager : OldBookingsManagerBase, INextOldBookingsManager
    {
        public NextOldBookingsManager(IMemoryStorageDeviceService memoryStorageDeviceService, IBookingApiService bookingApiService, ISignalRApiService signalRApiService) : base(memoryStorageDeviceService, bookingApiService, signalRApiService)
        {
        }

        public event Action NewCarpoolingRequestsCountUpdated;

        public State<int> NewCarpoolingRequestsCount
        {
            get => MemoryStorageDeviceService.GetNewCarpoolingRequestsCount();
            // The setter stores the state first, so subscribers to the event read the new value
            // through the getter.
            private set 
            {
                MemoryStorageDeviceService.SetNewCarpoolingRequestsCount(value);
                NewCarpoolingRequestsCountUpdated?.Invoke();
            }
        }

        protected override State<PartialList<Booking>> InternalState { get; set; }

        public async Task CancelBooking(Booking booking)
        {
            // Remove booking from server and local data
            await BookingApiService.CancelCurrentBookingAsync(booking)
                                   .ConfigureAwait(false);

            // The local list changes only after the server call returns, so if the cancel call
            // throws, the item stays in the list.
            base.RemoveItem(booking);
        }

        /// <inheritdoc />
        public async Task UpdateNewCarpoolingRequestsCountAsync()
        {
            int newValue = await BookingApiService.GetNewCarpoolingRequestsCount()
                                                  .ConfigureAwait(false);

            // The new count is wrapped in a fresh state before it is stored, and storing it raises
            // NewCarpoolingRequestsCountUpdated.
            NewCarpoolingRequestsCount = CreateState(newValue);
        }

        /// <summary>
        /// A skip of zero means the first page is being loaded, so the requests count is refreshed
        /// only then and not on later pages.
        /// </summary>
        protected override async Task<PartialList<Booking>> GetPartialStateFromApiAsync(int skip)
        {
            // Also update new requests count on new list request if next bookings tab view model is activated
            if (skip == 0)
            {
                await UpdateNewCarpoolingRequestsCountAsync()
                    .ConfigureAwait(false);
            }

            // Get from APi next booking, no status filter
            return await BookingApiService.ListCurrentNextBookingAsync(skip)
                                          .ConfigureAwait(false);
        }

        protected override void OnCurrentBookingManagerStateUpdated(State<Booking> newCurrentBookingManagerState)
        {
            // A null state or a null value is handled the same way: nothing changes.
            Booking newBooking = newCurrentBookingManagerState?.Value;

            // Current list not yet initialized
            if (newBooking is null || StateList is null)
            {
                return;
            }

            // Check whether the updated booking is already present in the current list
            Booking currentBookingItem = StateList.FirstOrDefault(x => x.Id == newBooking.Id);

            // Booking is not yet present in the list and has an appropriate status
            if (currentBookingItem is null && newBooking.Status is not BookingStatus.Completed and not Entities.BookingStatus.Refused)
            {
                // A new booking goes to the top of the list, at index zero.
                base.InsertItem(newBooking, 0);
                return;
            }

            // Booking present and the status requires the removal of the item from the list
            if (currentBookingItem is not null && newBooking.Status is BookingStatus.Completed or BookingStatus.Refused)
            {
                base.RemoveItem(currentBookingItem);
                return;
            }

            // Update the current list item with the booking
            if (currentBookingItem is not null)
            {
                // Using updated booking created copies of fields only present in this manager view
                // -> Preserve these copies to prefer their references when updating
                newBooking.Parking = currentBookingItem.Parking;
                newBooking.Passengers = currentBookingItem.Passengers;
                
                // The stored item is replaced with the new booking, which now carries the Parking
                // and Passengers references of the old item.
                base.UpdateItem(currentBookingItem, newBooking);
            }
        }
    }
}
