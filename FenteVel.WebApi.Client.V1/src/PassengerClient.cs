using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    // class PassengerClient
    /// <summary>
    /// Client for the PassengerController.
    /// </summary>
    public class PassengerClient : BaseClient, IPassengerClient
    {
        #region CTOR
        // CTOR
        /// <summary>
        /// Constructs an http client to the Colibri WebApi
        /// </summary>
        /// <param name="baseUri">the base uri</param>
        /// <param name="forwardedFor">a header value (X-FORWARDED-FOR) with a list of IP's from the end user back to the source</param>
        public PassengerClient(string baseUri, string forwardedFor = null)
            : base(baseUri, "V1/Passenger", forwardedFor)
        {
            // nothing else to do
        } // PassengerClient

        /// <summary>
        /// Constructs an http client to the Colibri WebApi
        /// </summary>
        /// <param name="baseUri">the base uri</param>
        /// <param name="baseRoute">the base route</param>
        /// <param name="forwardedFor">a header value (X-FORWARDED-FOR) with a list of IP's from the end user back to the source</param>
        public PassengerClient(string baseUri, string baseRoute, string forwardedFor = null)
            : base(baseUri, baseRoute, forwardedFor)
        {
            // nothing else to do
        } // PassengerClient

        /// <summary>
        /// Constructs an http client to the Colibri WebApi
        /// </summary>
        /// <param name="baseUri">the base uri</param>
        /// <param name="baseRoute">the base route</param>
        /// <param name="login">the login</param>
        /// <param name="password">the password</param>
        /// <param name="forwardedFor">a header value (X-FORWARDED-FOR) with a list of IP's from the end user back to the source</param>
        /// <remarks>Use the method StoreApiEndpointSecrets in the class CommonWebApi to store the api endpoint</remarks>
        public PassengerClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null)
            : base(baseUri, baseRoute, login, password, forwardedFor)
        {
            // nothing else to do
        } // PassengerClient

        /// <summary>
        /// Constructs an http client to the Colibri WebApi
        /// </summary>
        /// <param name="baseUri">the base uri</param>
        /// <param name="token">the token</param>
        /// <param name="tokenExpiration">the token expiration date time</param>
        /// <param name="forwardedFor">a header value (X-FORWARDED-FOR) with a list of IP's from the end user back to the source</param>
        public PassengerClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, "V1/Passenger", token, tokenExpiration, forwardedFor)
        {
            // nothing else to do
        } // PassengerClient

        /// <summary>
        /// Constructs an http client to the Colibri WebApi
        /// </summary>
        /// <param name="baseUri">the base uri</param>
        /// <param name="baseRoute">the base route</param>
        /// <param name="login">the login</param>
        /// <param name="password">the password</param>
        /// <param name="token">the token</param>
        /// <param name="tokenExpiration">the token expiration date time</param>
        /// <param name="forwardedFor">a header value (X-FORWARDED-FOR) with a list of IP's from the end user back to the source</param>
        /// <remarks>Use the method StoreApiEndpointSecrets in the class CommonWebApi to store the api endpoint</remarks>
        public PassengerClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, baseRoute, login, password, token, tokenExpiration, forwardedFor)
        {
            // nothing else to do
        } // PassengerClient

        #endregion // CTOR

        #region IPassengerClient

        /// <inheritdoc/>
        public async Task<Passenger> AddPassengerToBooking(CarpoolingBooking carpoolingBooking, Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            // The booking goes in the body and the vehicle id in the route; the overload without a
            // vehicle id sends the same body with no segment.
            return JsonSerializerExtended.Deserialize<Passenger>(await this.WebApiClient.Post("AddPassengerToBooking", carpoolingBooking, cancellationToken, vehicleId.ToString()));
        } // AddPassengerToBooking

        /// <inheritdoc/>
        public async Task<Passenger> AddPassengerToBooking(CarpoolingBooking carpoolingBooking, CancellationToken? cancellationToken = null)
        {
            // Same action as the overload with a vehicle id; here the route carries no segment.
            return JsonSerializerExtended.Deserialize<Passenger>(await this.WebApiClient.Post("AddPassengerToBooking", carpoolingBooking, cancellationToken));
        } // AddPassengerToBooking

        /// <inheritdoc/>
        public async Task<Passenger> CancelPassengerRequest(Guid passengerId, string comment, CancellationToken? cancellationToken = null)
        {
            // The comment is serialized as the JSON body, so a null comment is sent as a null body
            // rather than being left out; the passenger id goes in the route.
            return JsonSerializerExtended.Deserialize<Passenger>(await this.WebApiClient.Post("CancelPassengerRequest", comment, cancellationToken, passengerId.ToString()));
        } // CancelPassengerRequest

        /// <inheritdoc/>
        public async Task<Passenger> GetPassengerById(Guid passengerId, CancellationToken? cancellationToken = null)
        {
            // The route name "GetPassenger" differs from the method name, and renaming either one
            // would break the call.
            return JsonSerializerExtended.Deserialize<Passenger>(await this.WebApiClient.Get("GetPassenger", cancellationToken, passengerId.ToString()));
        } // GetPassengerById

        /// <inheritdoc/>
        public async Task<Passenger> EditPassenger(Guid passengerId, int seats, CancellationToken? cancellationToken = null)
        {
            // Sends no body; the seat count is sent as the second route segment after the
            // passenger id, and the same order is used by AcceptPassenger and RefusePassenger.
            return JsonSerializerExtended.Deserialize<Passenger>(await this.WebApiClient.Post("EditPassenger", null, cancellationToken, passengerId.ToString(), seats.ToString()));
        } // EditPassenger

        /// <inheritdoc/>
        public async Task<Passenger> AcceptPassenger(Guid passengerId, int seats, CancellationToken? cancellationToken = null)
        {
            // Same route layout as EditPassenger: passenger id, then seats, with an empty body.
            return JsonSerializerExtended.Deserialize<Passenger>(await this.WebApiClient.Post("AcceptPassenger", null, cancellationToken, passengerId.ToString(), seats.ToString()));
        } // AcceptPassenger

        /// <inheritdoc/>
        public async Task<Passenger> RefusePassenger(Guid passengerId, int seats, CancellationToken? cancellationToken = null)
        {
            // Even a refusal sends a seat count, so the route always has the same two segments as
            // AcceptPassenger.
            return JsonSerializerExtended.Deserialize<Passenger>(await this.WebApiClient.Post("RefusePassenger", null, cancellationToken, passengerId.ToString(), seats.ToString()));
        } // RefusePassenger

        /// <inheritdoc/>
        public async Task<Passenger> AddPassenger(Passenger passenger, CancellationToken? cancellationToken = null)
        {
            // The returned passenger is the server's copy and can carry fields the server set.
            return JsonSerializerExtended.Deserialize<Passenger>(await this.WebApiClient.Post("AddPassenger", passenger, cancellationToken));
        } // AddPassenger

        /// <inheritdoc/>
        public async Task<Passenger> UpdatePassengerRequest(Guid passengerId, string comment, int seats, CancellationToken? cancellationToken = null)
        {
            // The comment goes in the body while the passenger id and seats go in the route, in
            // that order.
            return JsonSerializerExtended.Deserialize<Passenger>(await this.WebApiClient.Post("UpdatePassengerRequest", comment, cancellationToken, passengerId.ToString(), seats.ToString()));
        } // UpdatePassengerRequest

        /// <inheritdoc/>
        public async Task<bool> CheckOverlapForCarpoolAndBooking(Passenger passenger, CancellationToken? cancellationToken = null)
        {
            // The response is deserialized to a bool, so the server has to return a bare JSON true
            // or false.
            return JsonSerializerExtended.Deserialize<bool>(await this.WebApiClient.Post("CheckOverlapForCarpoolAndBooking", passenger, cancellationToken));
        } // CheckOverlapForCarpoolAndBooking

        /// <inheritdoc/>
        public async Task<Booking> SetAbsentListPassenger(Guid bookingId, List<Guid> passengerIds, CancellationToken? cancellationToken = null)
        {
            // The passenger ids go in the body and the booking id in the route; the reply is the
            // whole updated booking, not the passenger list.
            return JsonSerializerExtended.Deserialize<Booking>(await this.WebApiClient.Post("SetAbsentListPassenger", passengerIds, cancellationToken, bookingId.ToString()));
        } // SetAbsentListPassenger

        #endregion // IPassengerClient
    } // PassengerClient
}  // FenteVel.WebApi.Client.V1
