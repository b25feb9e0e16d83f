/*
 * Calls the booking-parameter endpoints of the web API through the inherited WebApiClient, with
 * the route fixed to "V1/BookingParameter" by both constructors. One constructor takes a login and
 * password, the other an existing token and its expiry; the single method posts an object and
 * deserializes the reply.
 */
using DaldeZo.Library.WebApi.Client;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <inheritdoc cref="IBookingParameterClient"/>
    public class BookingParameterClient : BaseClient, IBookingParameterClient
    {
        /// <inheritdoc cref="BaseClient"/>
        public BookingParameterClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V1/BookingParameter", login, password, forwardedFor) { }
        /// <inheritdoc cref="BaseClient"/>
        public BookingParameterClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/BookingParameter", token, tokenExpiration, forwardedFor) { }

        /// <inheritdoc cref="BookingParameterClient"/>
        public async Task<BusinessObject.BookingParameter> CreateBookingParameter(BusinessObject.BookingParameter bookingParameter, CancellationToken? cancellationToken = null)
        {
            // The action string comes from nameof, so renaming this method changes the request
            // that is sent.
            string vehicle = await WebApiClient.Post(nameof(CreateBookingParameter), bookingParameter, cancellationToken);
            return vehicle.Deserialize<BusinessObject.BookingParameter>();
        }
    }
}
