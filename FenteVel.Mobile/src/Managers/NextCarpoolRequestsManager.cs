/*
 * Pages through the user's current carpooling requests that are not confirmed or confirmed, and
 * caches them through the memory storage service. The cached list is also patched in place when
 * the new-carpool-booking manager raises CarpoolRequestUpdated.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;

namespace FenteVel.Mobile.Managers
{
    public class NextCarpoolRequestsManager : ListStateReaderWithSelectionManagerBase<CarpoolingBooking>, INextCarpoolRequestsManager
    {
        private readonly IBookingApiService _bookingApiService;
        private readonly IMemoryStorageDeviceService _memoryStorageDeviceService;

        public NextCarpoolRequestsManager(IBookingApiService bookingApiService, INewCarpoolBookingManager newCarpoolBookingManager, IMemoryStorageDeviceService memoryStorageDeviceService)
        {
            _bookingApiService = bookingApiService;
            _memoryStorageDeviceService = memoryStorageDeviceService;
            // Subscribing here routes every update from the other manager into this list for as
            // long as both objects exist.
            newCarpoolBookingManager.CarpoolRequestUpdated += OnCarpoolRequestUpdated;
        }

        protected override State<PartialList<CarpoolingBooking>?>? InternalState
        {
            get => _memoryStorageDeviceService.GetNextCarpoolRequests();
            set => _memoryStorageDeviceService.SetNextCarpoolRequests(value);
        }

        protected override Task<PartialList<CarpoolingBooking>> GetPartialStateFromApiAsync(int skip)
        {
            // skip is an offset with a page size of 10; for example, skip 20 requests items 21 to
            // 30.
            return _bookingApiService.ListCurrentCarpoolingRequests(new List<BookingStatus> { BookingStatus.NotConfirmed, BookingStatus.Confirmed }, skip, 10);
        }

        private void OnCarpoolRequestUpdated(object? sender, CarpoolingBooking? updatedCarpoolRequest)
        {
            // Holds the matching item itself, found by passenger Id. SingleOrDefault throws if two
            // cached entries share a passenger, and an update for a request not yet listed is
            // ignored.
            var existingCarpoolRequestIndex = StateList.SingleOrDefault(b => b.Passenger.Id == updatedCarpoolRequest!.Passenger.Id);
            if (existingCarpoolRequestIndex != null)
            {
                UpdateItem(existingCarpoolRequestIndex, updatedCarpoolRequest);
            }
        }
    }
}
