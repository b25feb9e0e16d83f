/*
 * Lists the parkings available for booking. The whole list is fetched from the parking API in one
 * call and wrapped as a partial list, and the list state lives in the memory storage service's
 * parkings-for-booking slot rather than in the manager.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Managers
{
    public class ParkingsForBookingManager : ListStateReaderManagerBase<Parking>, IParkingsForBookingManager
    {
        private readonly IMemoryStorageDeviceService _memoryStorageDeviceService;
        private readonly IParkingApiService _parkingApiService;

        public ParkingsForBookingManager(IParkingApiService parkingApiService, IMemoryStorageDeviceService memoryStorageDeviceService)
        {
            _parkingApiService = parkingApiService;
            _memoryStorageDeviceService = memoryStorageDeviceService;
        }

        protected override State<PartialList<Parking>> InternalState
        {
            get => _memoryStorageDeviceService.GetParkingsForBooking();
            set => _memoryStorageDeviceService.SetParkingsForBooking(value);
        }

        protected override async Task<PartialList<Parking>> GetPartialStateFromApiAsync(int skip)
        {
            // The skip offset is not used, so every request returns the full list; a null API
            // result passes through as a null partial list instead of throwing.
            return (await _parkingApiService.ListCurrentParkingForBooking())?.ToPartialList();
        }
    }
}
