using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using TalraLor.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System.Threading;

namespace FenteVel.WebApi.Client.V1.Services
{
    /// <summary>
    /// This client handles ODE messages for virtual keys. It can confirm them, fetch them by
    /// booking or vehicle, and post raw message bytes.
    /// </summary>
    public class ODEClient : BaseClient, IODEClient
    {
        /// <summary>
        /// This overload takes no credentials or token. The caller chooses the route.
        /// </summary>
        public ODEClient(string baseUri, string baseRoute, string forwardedFor = null) : base(baseUri, baseRoute, forwardedFor) { }
        /// <summary>
        /// The caller chooses the route and authenticates with a login and password.
        /// </summary>
        public ODEClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null) : base(baseUri, baseRoute, login, password, forwardedFor) { }
        /// <summary>
        /// The caller chooses the route and authenticates with a token and its expiration time.
        /// </summary>
        public ODEClient(string baseUri, string baseRoute, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, baseRoute, token, tokenExpiration, forwardedFor) { }

        /// <summary>
        /// This overload uses the default "V1/ODE" route with a login and password.
        /// </summary>
        public ODEClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V1/ODE", login, password, forwardedFor) { }

        /// <summary>
        /// This overload uses the default "V1/ODE" route with a token and its expiration time.
        /// </summary>
        public ODEClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/ODE", token, tokenExpiration, forwardedFor) { }

        /// <summary>
        /// This overload passes both the credentials and the token to the base client, along with a
        /// caller-chosen route.
        /// </summary>
        public ODEClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, baseRoute, login, password, token, tokenExpiration, forwardedFor) { }

        /// <summary>
        /// Confirm the receipt of an ODE message
        /// </summary>
        /// <param name="messageId">Id of ODE message</param>
        public async Task ConfirmODEMessage(int messageId, CancellationToken? cancellationToken = default)
            => await WebApiClient.Put("ConfirmODEMessage", null, cancellationToken, messageId.ToString());

        /// <summary>
        /// Get the HousingVirtualKeyMessage object generate from the ODE message for the specified booking code
        /// </summary>
        /// <param name="bookingCode">BookingCode of the rental to create</param>
        public async Task<HousingVirtualKeyMessage> GetODEMessagesForBooking(string bookingCode, CancellationToken? cancellationToken = default)
        {
            // The booking code is passed as a path segment without the URL encoding applied to
            // mail addresses elsewhere.
            var data = await WebApiClient.Get("GetODEMessagesForBooking", cancellationToken, bookingCode);
            // An empty or whitespace-only body means no message for this booking.
            if(string.IsNullOrWhiteSpace(data))
            {
                // Callers must handle null here, because no empty object is built.
                return null;
            }

            return JsonSerializerExtended.Deserialize<HousingVirtualKeyMessage>(data);
        }

        /// <summary>
        /// Post a list of ODE message
        /// </summary>
        /// <param name="messagesData">List of message data to send to the sender</param>
        public async Task<IList<HousingVirtualKeyResponse>> PostODEMessages(IList<byte[]> messagesData, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<List<HousingVirtualKeyResponse>>(await WebApiClient.Post("PostODEMessages", messagesData, cancellationToken));

        /// <summary>
        /// Get the HousingVirtualKeyMessage from a specified vehicle Id
        /// </summary>
        /// <param name="vehicleId">VehicleId</param>
        public async Task<List<HousingVirtualKeyMessage>> GetODEMessagesFromVehicleId(Guid vehicleId, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<List<HousingVirtualKeyMessage>>(await WebApiClient.Get("GetODEMessagesFromVehicleId", cancellationToken, vehicleId.ToString()));
    }
}
