using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Entities;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Client contract for vehicle inventories tied to bookings.
/// </summary>
public interface IInventoryApiService
{
    /// <summary>
    /// Create or update an inventory with the provided parameters
    /// </summary>
    /// <param name="booking"></param>
    /// <param name="type"></param>
    /// <param name="interiorNote"></param>
    /// <param name="exteriorNote"></param>
    /// <param name="anomalies"></param>
    /// <param name="energyPercentage">energy percentage for electric vehicles</param>
    /// <returns></returns>
    Task<Inventory> CreateOrUpdate(Booking booking, InventoryType type, int interiorNote, int exteriorNote,
        List<Anomaly> anomalies, short? energyPercentage = null, int? kilometers = null);

    /// <summary>
    /// Get the inventories from a booking id
    /// </summary>
    /// <param name="bookingId"></param>
    /// <returns></returns>
    Task<List<Inventory>> GetListFromBooking(Guid bookingId);
}
