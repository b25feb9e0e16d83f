/*
 * Keeps the carpool requests an assistant manages as a paged list held in memory storage and
 * fetched from the booking API ten at a time. It also patches a cached entry whenever the
 * new-carpool-booking manager raises CarpoolRequestUpdated for the same passenger.
 */
using System.Linq;
using System.Threading.Tasks;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;

namespace FenteVel.Mobile.Managers;

public class AssistedCarpoolRequestsManager : ListStateReaderWithSelectionManagerBase<CarpoolingBooking>, IAssistedCarpoolRequestsManager
{
    private readonly IBookingApiService _bookingApiService;
    private readonly IMemoryStorageDeviceService _memoryStorageDeviceService;

    public AssistedCarpoolRequestsManager(IBookingApiService bookingApiService, INewCarpoolBookingManager newCarpoolBookingManager, IMemoryStorageDeviceService memoryStorageDeviceService)
    {
        _bookingApiService = bookingApiService;
        _memoryStorageDeviceService = memoryStorageDeviceService;

        newCarpoolBookingManager.CarpoolRequestUpdated += OnCarpoolRequestUpdated;
    }

    protected override State<PartialList<CarpoolingBooking>> InternalState
    {
        get => _memoryStorageDeviceService.GetAssistedCarpoolRequests();
        set => _memoryStorageDeviceService.SetAssistedCarpoolRequests(value);
    }

    protected override Task<PartialList<CarpoolingBooking>> GetPartialStateFromApiAsync(int skip)
    {
        // Each page holds at most ten requests, starting at skip.
        return _bookingApiService.ListCurrentAssistedCarpoolingRequests(false, skip, 10);
    }

    private void OnCarpoolRequestUpdated(object sender, CarpoolingBooking updatedCarpoolRequest)
    {
        if (updatedCarpoolRequest is null)
            return;

        // Requests are matched by passenger id. SingleOrDefault throws if two cached requests
        // share that passenger. An update for a passenger not in the list, or arriving while no
        // list is loaded, is dropped.
        CarpoolingBooking request = StateList?.SingleOrDefault(b => b.Passenger.Id == updatedCarpoolRequest.Passenger.Id);
        if (request != null)
            UpdateItem(request, updatedCarpoolRequest);
    }
}
