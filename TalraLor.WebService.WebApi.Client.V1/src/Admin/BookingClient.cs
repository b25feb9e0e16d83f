/*
 * Wraps the booking actions of a web API under the route prefix V1/e-Mobility/Booking. Each method
 * hands an action name and its arguments, converted to strings, to the inherited WebApiClient,
 * then deserializes the JSON reply with System.Text.Json. One constructor takes only the login and
 * password; the other also passes an existing token and its expiration to the base class. Both
 * date arguments are formatted with the inherited DateFormat.
 */
using TalraLor.BusinessObject;
using TalraLor.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace TalraLor.WebService.WebApi.Client.V1.Admin
{
    public class BookingClient : BaseClient, IBookingClient
    {
        public BookingClient(string baseUri, string login, string password)
            : base(baseUri, "V1/e-Mobility/Booking", login, password)
        {
        }

        public BookingClient(string baseUri, string login, string password, string token, DateTime tokenExpiration)
            : base(baseUri, "V1/e-Mobility/Booking", login, password, token, tokenExpiration)
        {
        }

        public async Task<Dictionary<BookingEntityStatusEnum, int>> CountBookingByStatusBetweenDate(DateTime from, DateTime to)
        {
            // The reply is read with string keys, and each key is turned back into a status with
            // Enum.Parse. A key that names no BookingEntityStatusEnum member makes Enum.Parse
            // throw ArgumentException. A JSON null reply deserializes to a null dictionary, and
            // ToDictionary then throws ArgumentNullException.
            return JsonSerializer.Deserialize<Dictionary<string, int>>(await WebApiClient.Get("CountBookingByStatusBetweenDate", from.ToString(base.DateFormat), to.ToString(base.DateFormat))).ToDictionary(obj => (BookingEntityStatusEnum)Enum.Parse(typeof(BookingEntityStatusEnum), obj.Key), obj => obj.Value);
        }

        public async Task<List<Booking>> ListBetweenStartDate(DateTime from, DateTime to)
        {
            return JsonSerializer.Deserialize<List<Booking>>(await WebApiClient.Get("ListBetweenStartDate", from.ToString(base.DateFormat), to.ToString(base.DateFormat)));
        }

        public async Task<List<Booking>> ListFromHousingId(int housingId)
        {
            return JsonSerializer.Deserialize<List<Booking>>(await WebApiClient.Get("ListFromHousingId", housingId.ToString()));
        }

        public async Task<Booking> Get(int id)
        {
            return JsonSerializer.Deserialize<Booking>(await WebApiClient.Get("Get", id.ToString()));
        }

        public async Task<List<KeyValuePair<decimal, decimal>>> ListGeolocationFromBookingId(int bookingId)
        {
            return JsonSerializer.Deserialize<List<KeyValuePair<decimal, decimal>>>(await WebApiClient.Get("ListGeolocationFromBookingId", bookingId.ToString()));
        }

        public async Task UpdateStatus(Booking booking)
        {
            // The response content is discarded, so the call only waits for the PUT of the whole
            // booking to complete.
            _ = await WebApiClient.Put("UpdateStatus", booking);
        }
    }
}
