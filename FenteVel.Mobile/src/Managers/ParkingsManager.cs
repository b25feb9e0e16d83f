/*
 * Keeps the driver's parking list state in the memory storage service and loads it from the
 * parking API in one unpaged call. Alongside the list, it forwards location work to the same API:
 * resolving an address to a location id, fetching the parking tied to a location id, and searching
 * free locations by text. CreateOrGetLocationIdFromAddressAsync is the only member that changes
 * its argument, writing the returned id back onto the location object.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.Services.Api;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Managers
{
    /// <summary>
    /// Manager to handle parkings retrieval for current driver
    /// </summary>
    public class ParkingsManager : ListStateReaderManagerBase<Parking>, IParkingsManager
    {
        private readonly IMemoryStorageDeviceService _memoryStorageDeviceService;
        private readonly IParkingApiService _parkingApiService;

        public ParkingsManager(IParkingApiService parkingApiService, IMemoryStorageDeviceService memoryStorageDeviceService)
        {
            _parkingApiService = parkingApiService;
            _memoryStorageDeviceService = memoryStorageDeviceService;
        }

        protected override State<PartialList<Parking>> InternalState
        {
            get => _memoryStorageDeviceService.GetParkings();
            set => _memoryStorageDeviceService.SetParkings(value);
        }

        /// <inheritdoc />
        public async Task<int> CreateOrGetLocationIdFromAddressAsync(LocationBase location)
        {
            int locationId = await _parkingApiService.CreateOrGetLocationIdFromAddressAsync(location)
                                                     .ConfigureAwait(false);

            // The id is stored on the passed location and the same value is returned, so a
            // location with Id 0 becomes Id 42 when the API returns 42, and callers holding that
            // object see the change.
            return location.Id = locationId;
        }

        /// <inheritdoc />
        public Task<Parking> GetParkingFromLocationAsync(int locationId)
        {
            return _parkingApiService.GetParkingFromLocationAsync(locationId);
        }

        /// <inheritdoc />
        public Task<List<FenteVelLocation>> SearchFreeLocationsAsync(string searchText, CancellationToken? cancellationToken = default)
        {
            // A null token is passed through as it is; how cancellation is handled is left to the
            // API service.
            return _parkingApiService.SearchFreeLocationsAsync(searchText, cancellationToken);
        }

        protected override async Task<PartialList<Parking>> GetPartialStateFromApiAsync(int skip)
        {
            // skip is not used, so the whole list comes back at once, and a null result stays null
            // instead of throwing.
            return (await _parkingApiService.ListCurrentParking())?.ToPartialList();
        }
    }
}
