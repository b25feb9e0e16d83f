using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client for AtypicalDetection
    /// </summary>
    public class AtypicalDetectionClient : BaseClient, IAtypicalDetectionClient
    {
        #region Constructors

        /// <summary>
        /// Constructor for BaseClient by login
        /// </summary>
        /// <param name="baseUri">The uri (without api) because the api user and key are a in a different WebApi</param>
        /// <param name="baseRoute">The base route</param>
        /// <param name="forwardedFor">Ip Address of Last Web Server.</param>
        public AtypicalDetectionClient(string baseUri, string baseRoute, string forwardedFor = null) : base(baseUri, baseRoute, forwardedFor)
        {

        }

        /// <summary>
        /// Constructor for BaseClient by login
        /// </summary>
        /// <param name="baseUri">The uri (without api) because the api user and key are a in a different WebApi</param>
        /// <param name="baseRoute">The base route</param>
        /// <param name="login">WebApi login</param>
        /// <param name="password">WebApi password</param>
        /// <param name="forwardedFor">Ip Address of Last Web Server.</param>
        public AtypicalDetectionClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null) : base(baseUri, baseRoute, login, password, forwardedFor)
        {

        }

        /// <summary>
        /// Constructor for BaseClient by token
        /// </summary>
        /// <param name="baseUri">The uri (without api) because the api user and key are a in a different WebApi</param>
        /// <param name="token">WebApi token</param>
        /// <param name="tokenExpiration">Token expiration</param>
        /// <param name="forwardedFor">Ip Address of Last Web Server.</param>
        public AtypicalDetectionClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/AtypicalDetection", token, tokenExpiration, forwardedFor)
        {

        }

        /// <summary>
        /// Constructor for BaseClient by login
        /// </summary>
        /// <param name="baseUri">The uri (without api) because the api user and key are a in a different WebApi</param>
        /// <param name="baseRoute">The base route</param>
        /// <param name="login">WebApi login</param>
        /// <param name="password">WebApi password</param>
        /// <param name="token">WebApi token</param>
        /// <param name="tokenExpiration">Token expiration</param>
        /// <param name="forwardedFor">Ip Address of Last Web Server.</param>
        public AtypicalDetectionClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, baseRoute, login, password, token, tokenExpiration, forwardedFor)
        {

        }

        #endregion

        /// <summary>
        /// Create or update an atypical detection
        /// </summary>
        /// <param name="atypicalDetection">The atypical detection</param>
        /// <returns>The created atypical detection.</returns>
        public async Task<AtypicalDetection> CreateOrUpdate(AtypicalDetection atypicalDetection, CancellationToken? cancellationToken = null)
        {
            // The detection object is the request body, and the reply is read as the saved
            // detection.
            return JsonSerializerExtended.Deserialize<AtypicalDetection>
                (await WebApiClient.Post(
                    "CreateOrUpdate",
                    atypicalDetection, cancellationToken
                ));
        }

        /// <summary>
        /// Retrieves the atypical detection from identifier.
        /// </summary>
        /// <param name="atypicalDetectionId">Identifier of the atypical detection.</param>
        /// <returns>The atypical detection.</returns>
        public async Task<AtypicalDetection> GetAtypicalDetection(Guid atypicalDetectionId, CancellationToken? cancellationToken = null)
        {
            // The Guid is sent as a route argument in its default text form.
            return JsonSerializerExtended.Deserialize<AtypicalDetection>
                 (await WebApiClient.Get(
                    "GetAtypicalDetection",
                    cancellationToken,
                    atypicalDetectionId.ToString()
                ));
        }

        /// <summary>
        /// List all active atypical detections
        /// </summary>
        /// <returns>The atypical detection list.</returns>
        public async Task<List<AtypicalDetection>> List(CancellationToken? cancellationToken = null)
        {
            // No active argument is sent here, unlike the overload below.
            return JsonSerializerExtended.Deserialize<List<AtypicalDetection>>
                 (await WebApiClient.Get(
                    "List",
                    cancellationToken
                ));
        }

        /// <summary>
        /// List all atypical detections
        /// </summary>
        /// <param name="active">True to get only active atypical detections</param>
        /// <returns>The atypical detection list.</returns>
        public async Task<List<AtypicalDetection>> List(bool active, CancellationToken? cancellationToken = null)
        {
            // active is sent as "True" or "False".
            return JsonSerializerExtended.Deserialize<List<AtypicalDetection>>
                 (await WebApiClient.Get(
                    "List",
                    cancellationToken,
                    active.ToString()
                ));
        }

        /// <summary>
        /// Deletes an atypical detection by identifier
        /// </summary>
        /// <param name="atypicalDetectionId">The identifier of the atypical detection</param>
        public async Task Delete(Guid atypicalDetectionId, CancellationToken? cancellationToken = null)
        {
            // Sent as an HTTP DELETE; the reply is ignored.
            await WebApiClient.Delete(
                    "Delete",
                    cancellationToken,
                    atypicalDetectionId.ToString());
        }

        /// <summary>
        /// Verified if atypical detection exist
        /// </summary>
        /// <param name="organizationId">The organization identifier</param>
        /// <param name="atypicalDetectionId">The atypical detection Id</param>
        /// <returns>True if find atypical detection in the database</returns>
        public async Task<bool> Exist(Guid? organizationId, Guid? atypicalDetectionId, CancellationToken? cancellationToken = null)
        {
            // A null Guid? turns into an empty string through ToString, so a missing id is sent as
            // an empty argument, not as null.
            return JsonSerializerExtended.Deserialize<bool>
                 (await WebApiClient.Get(
                    "Exist",
                    cancellationToken,
                    organizationId.ToString(),
                    atypicalDetectionId.ToString()
                ));
        }

        /// <summary>
        /// Checks if the booking is atypical.
        /// Then it returns the atypical detection condition
        /// </summary>
        /// <param name="booking">The booking to check</param>
        /// <returns>True if the booking is atypical and the atypical detection condition in the database.</returns>
        public async Task<KeyValuePair<bool, AtypicalDetectionConditions?>> IsAtypicalByBooking(Booking booking, CancellationToken? cancellationToken = null)
        {
            // The reply is read as a pair: the key holds the atypical flag and the value holds the
            // condition, which can be null.
            return JsonSerializerExtended.Deserialize<KeyValuePair<bool, AtypicalDetectionConditions?>>
                (await WebApiClient.Post(
                    "IsAtypicalByBooking",
                    booking,
                    cancellationToken
                ));
        }

        /// <summary>
        /// Check if the booking is atypical 
        /// </summary>
        /// <param name="booking">The booking to check</param>
        /// <returns>True if the booking is atypical otherwise False</returns>
        public async Task<AtypicalDetectionResult> IsAtypical(BookingCreateParameter booking, CancellationToken? cancellationToken = null)
        {
            // The booking create parameter is the request body, and the reply is read as the
            // detection result object.
            return JsonSerializerExtended.Deserialize<AtypicalDetectionResult>
                (await WebApiClient.Post(
                    "IsAtypical",
                    booking,
                    cancellationToken
                ));
        }

        /// <summary>
        /// Get the atypical reason not accepted with a booking id.
        /// </summary>
        public async Task<string> GetAtypicalReasonNotAccepted(Guid bookingId, CancellationToken? cancellationToken = null)
        {
            // The reason text is returned raw, without JSON deserialization.
            return await WebApiClient.Get(
                "GetAtypicalReasonNotAccepted",
                cancellationToken,
                bookingId.ToString()
            );
        }
    }
}
