/*
 * Records vehicle inventories for a booking and lists the ones already recorded. CreateOrUpdate
 * assembles an Inventory from separate arguments and sends it on the client AuthorizeAsync
 * returns, then returns the server's Inventory.
 */
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;

namespace FenteVel.Mobile.Services.Api;

public class InventoryApiService : ApiServiceBase, IInventoryApiService
{
    private readonly IInventoryClient _inventoryClient;

    public InventoryApiService(IInventoryClient inventoryClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _inventoryClient = inventoryClient;
    }

    public async Task<Inventory> CreateOrUpdate(Booking booking, InventoryType type, int interiorNote, int exteriorNote,
        List<Anomaly> anomalies, short? energyPercentage = null, int? kilometers = null)
    {
        // AnomalyCount is derived from the list, so a null list counts 0 and a list of three
        // anomalies counts 3. Energy percentage and kilometres stay null when not given.
        Inventory inventory = new Inventory
        {
            Booking = booking,
            InventoryType = type,
            InteriorNote = interiorNote,
            ExteriorNote = exteriorNote,
            ListAnomaly = anomalies,
            AnomalyCount = anomalies?.Count ?? 0,
            EnergyPercentage = energyPercentage,
            Kilometers = kilometers
        };

        return await (await AuthorizeAsync(_inventoryClient)).CreateOrUpdate(inventory);
    }

    public async Task<List<Inventory>> GetListFromBooking(Guid bookingId)
        => await (await AuthorizeAsync(_inventoryClient)).ListFromBooking(bookingId);
}
