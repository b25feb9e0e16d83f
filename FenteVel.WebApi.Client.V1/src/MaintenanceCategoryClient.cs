/*
 * Wraps maintenance category endpoints: create or update by POST, a single lookup by id, and a
 * list that can be filtered by an active flag. Every response is deserialized with
 * JsonSerializerExtended. Only the token constructor fixes the route to V1/MaintenanceCategory, so
 * with the other constructors the caller must supply the correct baseRoute.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public class MaintenanceCategoryClient : BaseClient, IMaintenanceCategoryClient
    {
        #region Constructor
        /// <summary>
        /// No credentials are given here, so authentication is left to whatever the base
        /// constructor does without them.
        /// </summary>
        public MaintenanceCategoryClient(string baseUri, string baseRoute, string forwardedFor = default) : base(baseUri, baseRoute, forwardedFor)
        {
        }

        /// <summary>
        /// The caller supplies the route along with the login and password.
        /// </summary>
        public MaintenanceCategoryClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null) : base(baseUri, baseRoute, login, password, forwardedFor)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseUri">Uri of the Web Api.</param>
        /// <param name="token">Authentification Token.</param>
        /// <param name="tokenExpiration">Expiration date of the Authentification Token.</param>
        /// <param name="forwardedFor">For as string. May be null. Not require to be encoded</param>
        public MaintenanceCategoryClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = default) : base(baseUri, @"V1/MaintenanceCategory", token, tokenExpiration, forwardedFor)
        {
        }

        /// <summary>
        /// Login, password, token and expiry are all forwarded together with a route chosen by the
        /// caller.
        /// </summary>
        public MaintenanceCategoryClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, baseRoute, login, password, token, tokenExpiration, forwardedFor)
        {
        }
        #endregion

        public async Task<MaintenanceCategory> CreateOrUpdate(MaintenanceCategory maintenanceCategory, CancellationToken? cancellationToken = default(CancellationToken?))
        {
            return JsonSerializerExtended.Deserialize<MaintenanceCategory>(await WebApiClient.Post("CreateOrUpdate", maintenanceCategory, cancellationToken));
        }

        public async Task<MaintenanceCategory> GetMaintenanceCategory(Guid maintenanceCategoryId, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<MaintenanceCategory>(await base.WebApiClient.Get("GetMaintenanceCategory", cancellationToken, maintenanceCategoryId.ToString()));
        }

        public async Task<List<MaintenanceCategory>> List(CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<List<MaintenanceCategory>>(await WebApiClient.Get("List", cancellationToken));
        }

        public async Task<List<MaintenanceCategory>> List(bool active, CancellationToken? cancellationToken = null)
        {
            // This uses the same List action as the overload without arguments, with the flag
            // added as "True" or "False" to narrow the result.
            return JsonSerializerExtended.Deserialize<List<MaintenanceCategory>>(await WebApiClient.Get("List", cancellationToken, active.ToString()));
        }
    }
}
