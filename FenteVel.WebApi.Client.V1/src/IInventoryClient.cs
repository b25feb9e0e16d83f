/*
 * Declares the asynchronous client contract for inventories: create or update, get by id, list by
 * booking id, and average ratings for a vehicle. The ratings come back as a dictionary from string
 * keys to decimal values, so each key appears once.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface IInventoryClient : IBaseClient
    {
        Task<Inventory> CreateOrUpdate(Inventory inventory, CancellationToken? cancellationToken = null);

        Task<Inventory> GetInventory(Guid inventoryId, CancellationToken? cancellationToken = null);

        Task<List<Inventory>> ListFromBooking(Guid bookingId, CancellationToken? cancellationToken = null);

        Task<Dictionary<string, decimal>> GetAverageRatings(Guid vehicleId, CancellationToken? cancellationToken = null);
    }
}
