/*
 * Declares the asynchronous booking calls of a web API client: counts by status, listings by start
 * date or by housing, lookup by id, geolocation pairs and a status update.
 */
using TalraLor.BusinessObject;
using TalraLor.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalraLor.WebService.WebApi.Client.V1.Admin
{
    /// <summary>
    /// Calls of the "V1/e-Mobility/Booking" route.
    /// </summary>
    public interface IBookingClient : IBaseClient
    {
        /// <summary>
        /// Returns booking counts keyed by status for the given date range.
        /// </summary>
        Task<Dictionary<BookingEntityStatusEnum, int>> CountBookingByStatusBetweenDate(DateTime from, DateTime to);
        Task<List<Booking>> ListBetweenStartDate(DateTime from, DateTime to);
        Task<List<Booking>> ListFromHousingId(int housingId);
        Task<Booking> Get(int id);
        Task<List<KeyValuePair<decimal, decimal>>> ListGeolocationFromBookingId(int bookingId);
        Task UpdateStatus(Booking booking);
    }
}
