using FenteVel.BusinessObject;
using Wheeler.Entities;
using DaldeZo.Library.WebApi.Client;
using System;

using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{

    /// <summary>
    /// TypeAnomaly client
    /// </summary>
    public class TypeAnomalyClient : BaseClient, ITypeAnomalyClient
    {
        /// <summary>
        /// ctor with token authorization
        /// </summary>
        /// <param name="baseUri"></param>
        /// <param name="token"></param>
        /// <param name="tokenExpiration"></param>
        /// <param name="forwardedFor"></param>
        public TypeAnomalyClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, "V1/TypeAnomaly", token, tokenExpiration, forwardedFor)
        {

        }

        /// <summary>
        /// ctor with login and passsord authorization
        /// </summary>
        /// <param name="baseUri"></param>
        /// <param name="login"></param>
        /// <param name="password"></param>
        /// <param name="forwardedFor"></param>
        public TypeAnomalyClient(string baseUri, string login, string password, string forwardedFor = null)
            : base(baseUri, "V1/TypeAnomaly", login, password, forwardedFor)
        {
        }

        #region CreateOrUpdate

        /// <summary>
        /// CreateOrUpdate
        /// </summary>
        /// <remarks>
        /// Path : 'CreateOrUpdate'<br />
        /// Swagger : //POST/CreateOrUpdate<br/>
        /// </remarks>
        /// <param name="typeAnomaly"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>TypeAnomaly object</returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<TypeAnomaly> CreateOrUpdate(TypeAnomaly typeAnomaly, CancellationToken? cancellationToken = default)
        {
            // This uses the static JsonSerializerExtended.Deserialize rather than the extension
            // form used elsewhere, and the returned anomaly type comes from the response rather
            // than the argument.
            return JsonSerializerExtended.Deserialize<TypeAnomaly>(await WebApiClient.Post("CreateOrUpdate", typeAnomaly, cancellationToken));
        }

        #endregion

        #region GetTypeAnomaly

        /// <summary>
        /// Get Type anomaly from id
        /// </summary>
        /// <remarks>
        /// Path : 'GetTypeAnomaly'<br />
        /// Swagger : //GET/GetTypeAnomaly<br/>
        /// </remarks>
        /// <param name="typeAnomalyId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>TypeAnomaly object</returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<TypeAnomaly> GetTypeAnomaly(Guid typeAnomalyId, CancellationToken? cancellationToken = default)
        {
            // The identifier travels as a route segment in the Guid "D" format.
            return (await WebApiClient.Get("GetTypeAnomaly", cancellationToken, typeAnomalyId.ToString())).Deserialize<TypeAnomaly>();
        }

        #endregion

        #region ListTypeAnomaly

        /// <summary>
        /// ListTypeAnomaly
        /// </summary>
        /// <remarks>
        /// Path : 'ListTypeAnomaly'<br />
        /// Swagger : //GET/ListTypeAnomaly<br/>
        /// </remarks>
        /// <param name="cancellationToken"></param>
        /// <returns>List object</returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<List<TypeAnomaly>> ListTypeAnomaly(CancellationToken? cancellationToken = default)
        {
            // No segment is appended, so this lists anomaly types without any active filter; the
            // overload below adds one.
            return (await WebApiClient.Get("ListTypeAnomaly", cancellationToken)).Deserialize<List<TypeAnomaly>>();
        }

        /// <summary>
        /// ListTypeAnomaly
        /// </summary>
        /// <remarks>
        /// Path : 'ListTypeAnomaly'<br />
        /// Swagger : //GET/ListTypeAnomaly<br/>
        /// </remarks>
        /// <param name="active"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>List object</returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<List<TypeAnomaly>> ListTypeAnomaly(bool active, CancellationToken? cancellationToken = default)
        {
            // Same route as the overload above, with the flag appended as "True" or "False" to
            // narrow the result.
            return (await WebApiClient.Get("ListTypeAnomaly", cancellationToken, active.ToString())).Deserialize<List<TypeAnomaly>>();
        }

        #endregion


        /// <summary>
        /// ListForVehicleModelType: List of anomaly available for this vehicle model type
        /// </summary>
        /// <remarks>
        /// Path : 'ListForVehicleModelType'<br />
        /// </remarks>
        /// <param name="vehicleModelType"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>List of TypeAnomaly</returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<List<TypeAnomaly>> ListForVehicleModelType(VehicleModelType vehicleModelType, CancellationToken? cancellationToken = default)
        {
            // The vehicle model type is sent by its enum name via ToString(), so renaming a member
            // changes the route value.
            return (await base.WebApiClient.Get("ListForVehicleModelType", cancellationToken, vehicleModelType.ToString())).Deserialize<List<TypeAnomaly>>();
        }
    }
}
