using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Managers
{
    public class PreviousCarpoolRequestsManager : ListStateReaderWithSelectionManagerBase<CarpoolingBooking>, IPreviousCarpoolRequestsManager
    {
        private readonly IBookingApiService _bookingApiService;
        private readonly IMemoryStorageDeviceService _memoryStorageDeviceService;

        public PreviousCarpoolRequestsManager(IBookingApiService bookingApiService,
                                        IMemoryStorageDeviceService memoryStorageDeviceService)
        {
            _bookingApiService = bookingApiService;
            _memoryStorageDeviceService = memoryStorageDeviceService;
        }

        /// <summary>
        /// The list state lives in device memory storage rather than a field, so every read and
        /// write goes through that storage.
        /// </summary>
        protected override State<PartialList<CarpoolingBooking>> InternalState
        {
            get => _memoryStorageDeviceService.GetPreviousCarpoolRequests();
            set => _memoryStorageDeviceService.SetPreviousCarpoolRequests(value);
        }

        protected override Task<PartialList<CarpoolingBooking>> GetPartialStateFromApiAsync(int skip)
        {
            // Only refused, cancelled and completed requests are fetched, so the list holds past
            // requests and never open ones. The page size of 10 is fixed here; skip counts entries
            // already loaded, so the third page uses skip 20.
            return _bookingApiService.ListCurrentCarpoolingRequests(new List<BookingStatus> { BookingStatus.Refused, BookingStatus.Cancelled, BookingStatus.Completed }, skip, 10);
        }
    }
}
