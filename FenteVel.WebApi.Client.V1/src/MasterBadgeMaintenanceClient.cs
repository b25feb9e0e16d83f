using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client for the V1/MasterBadgeMaintenance route.
    /// </summary>
    public class MasterBadgeMaintenanceClient : BaseClient, IMasterBadgeMaintenanceClient
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseUri">Uri of the Web Api.</param>
        /// <param name="login">Login to use for Basic Authentification.</param>
        /// <param name="password">Password to use for Basic Authentification.</param>
        /// <param name="forwardedFor">For as string. May be null. Not require to be encoded</param>
        public MasterBadgeMaintenanceClient(string baseUri, string login, string password, string forwardedFor = default) : base(baseUri, @"V1/MasterBadgeMaintenance", login, password, forwardedFor)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseUri">Uri of the Web Api.</param>
        /// <param name="token">Authentification Token.</param>
        /// <param name="tokenExpiration">Expiration date of the Authentification Token.</param>
        /// <param name="forwardedFor">For as string. May be null. Not require to be encoded</param>
        public MasterBadgeMaintenanceClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = default) : base(baseUri, @"V1/MasterBadgeMaintenance", token, tokenExpiration, forwardedFor)
        {
        }
        #endregion

        /// <summary>
        /// The search goes in a POST body rather than the URL, so its filters are not limited by
        /// URL length.
        /// </summary>
        public async Task<List<MasterBadgeMaintenance>> ListMasterBadgeMaintenanceToBlockPlanning(MasterBadgeMaintenanceSearchParameter searchParameter, CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<List<MasterBadgeMaintenance>>(await WebApiClient.Post("ListMasterBadgeMaintenanceToBlockPlanning", searchParameter, cancellationToken));
        }
    }
}
