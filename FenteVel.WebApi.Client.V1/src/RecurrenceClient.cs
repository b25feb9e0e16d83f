namespace FenteVel.WebApi.Client.V1
{
    using System;
    using System.Net.Http;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Globalization;

    using DaldeZo.Library.WebApi.Client;

    using FenteVel.BusinessObject;
    using FenteVel.BusinessObject.BookingManagement;

    /// <summary>
    /// Typed client for recurring bookings and their unavailabilities. Dates in routes use the
    /// inherited DateFormat with the invariant culture, so the text does not change with the
    /// machine's regional settings.
    /// </summary>
    public class RecurrenceClient : BaseClient, IRecurrenceClient
    {
        #region Constructors

        #region public RecurrenceClient(string baseUri, string baseRoute, string forwardedFor = null)

        /// <summary>
        ///    Constructor
        /// </summary>
        /// <param name="baseUri">Base URI</param>
        /// <param name="baseRoute">Base route</param>
        /// <param name="forwardedFor">Original API Client user identity</param>
        public RecurrenceClient(string baseUri, string baseRoute, string forwardedFor = null)
            : base(baseUri, baseRoute, forwardedFor: forwardedFor)
        { }

        #endregion public RecurrenceClient(string baseUri, string baseRoute, string forwardedFor = null)
        #region public RecurrenceClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null)

        /// <summary>
        ///    Constructor
        /// </summary>
        /// <param name="baseUri">Base URI</param>
        /// <param name="baseRoute">Base route</param>
        /// <param name="login">Login user name</param>
        /// <param name="password">Login user password</param>
        /// <param name="forwardedFor">Original API Client user identity</param>
        public RecurrenceClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null)
            : base(baseUri, baseRoute, login, password, forwardedFor)
        { }

        #endregion public RecurrenceClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null)

        #region public RecurrenceClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)

        /// <summary>
        ///    Constructor
        /// </summary>
        /// <param name="baseUri">Base URI</param>
        /// <param name="token">token</param>
        /// <param name="tokenExpiration">Token expirtation date</param>
        /// <param name="forwardedFor">Original API Client user identity</param>
        public RecurrenceClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, "V1/Recurrence", token, tokenExpiration, forwardedFor)
        { }

        #endregion public RecurrenceClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
        #region public RecurrenceClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null)

        /// <summary>
        ///    Constructor
        /// </summary>
        /// <param name="baseUri">Base URI</param>
        /// <param name="baseRoute">Base route</param>
        /// <param name="login">Login user name</param>
        /// <param name="password">Login user password</param>
        /// <param name="token">token</param>
        /// <param name="tokenExpiration">Token expirtation date</param>
        /// <param name="forwardedFor">Original API Client user identity</param>
        public RecurrenceClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, baseRoute, login, password, token, tokenExpiration, forwardedFor)
        { }

        #endregion public RecurrenceClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null)

        #endregion Constructors

        #region Requests

        #region public async Task<RecurrenceCreateParameter> GetRecurrenceCreateParameter(Guid personId, Guid parkingId, Guid vehicleId, CancellationToken? cancellationToken = null)

        /// <summary>
        /// Gets the recurrence creation parameters
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="parkingId"></param>
        /// <param name="vehicleId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<RecurrenceCreateParameter> GetRecurrenceCreateParameter(Guid personId, Guid parkingId, Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            // The three identifiers go into the route in this fixed order: person, parking,
            // vehicle. Swapping arguments still compiles, because all three are Guid, but it sends
            // the request for the wrong objects.
            return (
                await WebApiClient.Get(
                    "GetRecurrenceCreateParameter",
                    cancellationToken,
                    personId.ToString(),
                    parkingId.ToString(),
                    vehicleId.ToString()
                )
            ).Deserialize<RecurrenceCreateParameter>();
        }

        #endregion

        #region public async Task<RecurrenceCreateParameter> CheckParameters(Guid personId, RecurrenceCreateParameter recurrenceCreateParameter, CancellationToken? cancellationToken = null)

        /// <summary>
        /// Checks if the recurrence creation parameters are still valid
        /// </summary>
        /// <param name="personId">Person identifier</param>
        /// <param name="recurrenceCreateParameter">Recurrence creation parameter</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>New recurrence creation parameter</returns>
        public async Task<RecurrenceCreateParameter> CheckParameters(Guid personId, RecurrenceCreateParameter recurrenceCreateParameter, CancellationToken? cancellationToken = null)
        {
            // The route is "CheckCreateParameters" even though this method is an overload named
            // CheckParameters. The person goes in the route and the parameters go in the POST
            // body. The server returns a fresh parameter object, and callers should replace theirs
            // with it.
            return (
                await WebApiClient.Post(
                    "CheckCreateParameters",
                    recurrenceCreateParameter,
                    cancellationToken,
                    personId.ToString()
                )
            ).Deserialize<RecurrenceCreateParameter>();
        }

        #endregion public async Task<RecurrenceCreateParameter> CheckParameters(Guid personId, RecurrenceCreateParameter recurrenceCreateParameter, CancellationToken? cancellationToken = null)
        #region public async Task<RecurrenceUpdateParameter> CheckParameters(RecurrenceUpdateParameter recurrenceUpdateParameter, CancellationToken? cancellationToken = null)

        /// <summary>
        /// Checks if the recurrence update parameters are still valid
        /// </summary>
        /// <param name="recurrenceUpdateParameter">Recurrence update parameter</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>New recurrence update parameter</returns>
        public async Task<RecurrenceUpdateParameter> CheckParameters(RecurrenceUpdateParameter recurrenceUpdateParameter, CancellationToken? cancellationToken = null)
        {
            // The update check needs no person identifier, unlike the create overload. It posts
            // only the parameter object to "CheckUpdateParameters".
            return (
                await WebApiClient.Post(
                    "CheckUpdateParameters",
                    recurrenceUpdateParameter,
                    cancellationToken
                )
            ).Deserialize<RecurrenceUpdateParameter>();
        }

        #endregion public async Task<RecurrenceUpdateParameter> CheckParameters(RecurrenceUpdateParameter recurrenceUpdateParameter, CancellationToken? cancellationToken = null)

        #region public async Task<List<Unavailability>> ListUnavailabilityByIntersect(Guid vehicleId, DateTime startDate, DateTime endDate, Guid recurrenceModelId, Guid personId, Guid? recurrenceId = null, CancellationToken? cancellationToken = null)

        /// <summary>
        /// Lists the unavailabilities intersected by a vehicle and date interval assigned to a recurrence model
        /// </summary>
        /// <param name="vehicleId">Vehicle</param>
        /// <param name="startDate">Start date</param>
        /// <param name="endDate">End date</param>
        /// <param name="recurrenceModelId">recurrence model's identifier</param>
        /// <param name="personId">Person's identifier</param>
        /// <param name="recurrenceId">Recurrence's identifier</param>
        /// <param name="cancellationToken">token</param>
        /// <returns>List of unavailabilities</returns>
        public async Task<List<Unavailability>> ListUnavailabilityByIntersect(Guid vehicleId, DateTime startDate, DateTime endDate, Guid recurrenceModelId, Guid personId, Guid? recurrenceId = null, CancellationToken? cancellationToken = null)
        {
            // Both dates go through the same DateFormat and the invariant culture, so the server
            // parses them with a single pattern. Only the formatted text is sent; the DateTime
            // Kind is never sent. A null recurrenceId is passed as a null segment, and how it is
            // dropped from the route is up to WebApiClient.
            var result = await WebApiClient.Get(
                    "ListUnavailabilityByIntersect",
                    cancellationToken,
                    vehicleId.ToString(),
                    startDate.ToString(DateFormat, CultureInfo.InvariantCulture),
                    endDate.ToString(DateFormat, CultureInfo.InvariantCulture),
                    recurrenceModelId.ToString(),
                    personId.ToString(),
                    recurrenceId.HasValue ? recurrenceId.Value.ToString() : null
                );

            // An empty body returns null instead of an empty list. Callers must check for null
            // before iterating over the result.
            if (string.IsNullOrEmpty(result))
            {
                // Null here means the server sent no body at all. An empty JSON array "[]" still
                // deserializes into an empty list.
                return null;
            }
            
            // Any body that is not empty must be a JSON array of Unavailability, or the
            // deserialization throws.
            return result.Deserialize<List<Unavailability>>();
        }

        #endregion public async Task<List<Unavailability>> ListUnavailabilityByIntersect(Guid vehicleId, DateTime startDate, DateTime endDate, Guid recurrenceModelId, Guid personId, Guid? recurrenceId = null, CancellationToken? cancellationToken = null)

        #region public async Task ReassignUnavailabilities(Guid vehicleId, DateTime startDate, DateTime endDate, Guid recurrenceModelId, Guid? recurrenceId = null, CancellationToken? cancellationToken = null)

        /// <summary>
        /// Reassign recurrence's unavailabilities to the recurrence model according the vehicle and date lighter as possible
        /// </summary>
        /// <param name="vehicleId">Vehicle</param>
        /// <param name="startDate">Start date</param>
        /// <param name="endDate">End date</param>
        /// <param name="recurrenceModelId">Recurrence model's identifier</param>
        /// <param name="recurrenceId">Recurrence's identifier</param>
        /// <param name="cancellationToken">token</param>
        /// <returns>Task Completed</returns>
        public async Task ReassignUnavailabilities(Guid vehicleId, DateTime startDate, DateTime endDate, Guid recurrenceModelId, Guid? recurrenceId = null, CancellationToken? cancellationToken = null)
        {
            // This call changes data on the server but is sent as a GET request. The response body
            // is ignored, so the only sign of failure is whatever WebApiClient throws. The
            // segments go in the same order as in ListUnavailabilityByIntersect, minus personId.
            await WebApiClient.Get(
                    "ReassignUnavailabilities",
                    cancellationToken,
                    vehicleId.ToString(),
                    startDate.ToString(DateFormat, CultureInfo.InvariantCulture),
                    endDate.ToString(DateFormat, CultureInfo.InvariantCulture),
                    recurrenceModelId.ToString(),
                    recurrenceId.HasValue ? recurrenceId.Value.ToString() : null
                );
        }

        #endregion public async Task ReassignUnavailabilities(Guid vehicleId, DateTime startDate, DateTime endDate, Guid recurrenceModelId, Guid? recurrenceId = null, CancellationToken? cancellationToken = null)

        #region public async Task<Recurrence> CreateRecurrence(Guid personId, RecurrenceCreateParameter recurrenceCreateParameter, CancellationToken? cancellationToken = null)

        /// <summary>
        /// Create recurrence
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="recurrenceCreateParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<Recurrence> CreateRecurrence(Guid personId, RecurrenceCreateParameter recurrenceCreateParameter, CancellationToken? cancellationToken = null)
        {
            // The person goes in the route and the parameters go in the body. The created
            // Recurrence returned here carries the values assigned by the server.
            return (
                await WebApiClient.Post(
                    "CreateRecurrence",
                    recurrenceCreateParameter,
                    cancellationToken,
                    personId.ToString()
                )
            ).Deserialize<Recurrence>();
        }

        #endregion

        #region public async Task<Recurrence> GetRecurrence(Guid recurrenceId, CancellationToken? cancellationToken = null)

        /// <summary>
        /// Fetches one recurrence by its identifier. The JSON body is deserialized into a
        /// Recurrence.
        /// </summary>
        public async Task<Recurrence> GetRecurrence(Guid recurrenceId, CancellationToken? cancellationToken = null)
        {
             // The identifier goes in the route in its default Guid text form.
             return (
                await WebApiClient.Get(
                    "GetRecurrence",
                    cancellationToken,
                    recurrenceId.ToString()
                )
            ).Deserialize<Recurrence>();
        }

        #endregion

        #region public Task DeleteRecurrence(Guid personId, Guid recurrenceId, CancellationToken? cancellationToken = null)

        /// <summary>
        /// Deactivate recurrence
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="recurrenceId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task DeleteRecurrence(Guid personId, Guid recurrenceId, CancellationToken? cancellationToken = null)
        {
            // POST with a null body: both identifiers travel only in the route, person first and
            // then recurrence. The response is ignored.
            await WebApiClient.Post(
                    "DeleteRecurrence",
                    null,
                    cancellationToken,
                    personId.ToString(),
                    recurrenceId.ToString()
                );
        }

        #endregion

        #region public async Task<Recurrence> CreateConfirmRecurrence(Guid personId, RecurrenceCreateConfirmParameter recurrenceCreateConfirmParameter, CancellationToken? cancellationToken = null)

        /// <summary>
        /// Creates and confirms a recurrence by sending the confirmation request to the fleet managers
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="recurrenceCreateConfirmParameter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<Recurrence> CreateConfirmRecurrence(Guid personId, RecurrenceCreateConfirmParameter recurrenceCreateConfirmParameter, CancellationToken? cancellationToken = null)
        {
            // This uses a separate confirm parameter type and its own route. The server both
            // creates the recurrence and sends the confirmation, per the summary, all in one call.
            return (
                await WebApiClient.Post(
                    "CreateConfirmRecurrence",
                    recurrenceCreateConfirmParameter,
                    cancellationToken,
                    personId.ToString()
                )
            ).Deserialize< Recurrence>();
        }

        #endregion public async Task<Recurrence> CreateConfirmRecurrence(Guid personId, RecurrenceCreateConfirmParameter recurrenceCreateConfirmParameter, CancellationToken? cancellationToken = null)

        #region public Task<string> SearchAsString(RecurrenceSearchParameter recurrenceSearchParameter, CancellationToken? cancellationToken = null)

        /// <summary>
        ///     SearchAsString
        /// </summary>
        /// <param name="recurrenceSearchParameter">Recurrence search parameter</param>
        /// <returns></returns>
        public async Task<String> SearchAsString(RecurrenceSearchParameter recurrenceSearchParameter, CancellationToken? cancellationToken = null)
        {
            // The raw JSON text is returned as it arrives, as in the other SearchAsString methods,
            // and callers deserialize it themselves.
            return
                await WebApiClient.Post(
                    "Search",
                    recurrenceSearchParameter,
                    cancellationToken
                )
            ;
        }

        #endregion

        #region public async Task<RecurrenceUpdateParameter> GetRecurrenceUpdateCheckDate(RecurrenceUpdateParameter recurrenceUpdateParameter, CancellationToken? cancellationToken = null)

        /// <summary>
        /// Checks if the dates of reccurence and unavailabilities to update are into the parking save duration time range
        /// </summary>
        /// <param name="recurrenceUpdateParameter">Recurrence update parameter</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>New recurrence update parameter</returns>
        public async Task<RecurrenceUpdateParameter> GetRecurrenceUpdateCheckDate(RecurrenceUpdateParameter recurrenceUpdateParameter, CancellationToken? cancellationToken = null)
        {
            // Posts the update parameter for a date-range check. The server returns an adjusted
            // copy, which replaces the one sent.
            return (
                await WebApiClient.Post(
                    "GetRecurrenceUpdateCheckDate",
                    recurrenceUpdateParameter,
                    cancellationToken
                )
            ).Deserialize<RecurrenceUpdateParameter>();
        }

        #endregion public async Task<RecurrenceUpdateParameter> GetRecurrenceUpdateCheckDate(RecurrenceUpdateParameter recurrenceUpdateParameter, CancellationToken? cancellationToken = null)

        #region public async Task<RecurrenceCreateParameter> GetRecurrenceCreateCheckDate(Guid personId, RecurrenceCreateParameter recurrenceCreateParameter, CancellationToken? cancellationToken = null)

        /// <summary>
        /// Checks if the dates of reccurence and unavailabilities to create are into the parking save duration time range
        /// </summary>
        /// <param name="personId">Person identifier</param>
        /// <param name="recurrenceCreateParameter">Recurrence create parameter</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>New recurrence create parameter</returns>
        public async Task<RecurrenceCreateParameter> GetRecurrenceCreateCheckDate(Guid personId, RecurrenceCreateParameter recurrenceCreateParameter, CancellationToken? cancellationToken = null)
        {
            // Same check as the update variant, except the person identifier is added to the
            // route.
            return (
                await WebApiClient.Post(
                    "GetRecurrenceCreateCheckDate",
                    recurrenceCreateParameter,
                    cancellationToken,
                    personId.ToString()
                )
            ).Deserialize<RecurrenceCreateParameter>();
        }

        #endregion public async Task<RecurrenceCreateParameter> GetRecurrenceCreateCheckDate(Guid personId, RecurrenceCreateParameter recurrenceCreateParameter, CancellationToken? cancellationToken = null)

        /// <summary>
        /// Deactive a recurrence
        /// </summary>
        /// <param name="recurrenceId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task Deactive(Guid recurrenceId, CancellationToken? cancellationToken = null)
        {
            // Sent with the DELETE verb to the "Deactive" route. This is separate from
            // DeleteRecurrence, which uses POST and also sends the person.
            await WebApiClient.Delete(
                    "Deactive",
                    cancellationToken,
                    recurrenceId.ToString()
                );
        }

        #endregion Requests
    }
}
