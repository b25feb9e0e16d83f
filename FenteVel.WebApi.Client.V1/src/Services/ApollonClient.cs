using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;

namespace FenteVel.WebApi.Client.V1.Services
{
    public partial class ApollonClient : BaseClient, IApollonClient
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApollonClient"/> class.
        /// </summary>
        /// <param name="baseUri">The base uri.</param>
        /// <param name="login">The login.</param>
        /// <param name="password">The password.</param>
        /// <param name="forwardedFor">The X-Forwarded-For header, if it exists  new a database will be created for this user.</param>
        public ApollonClient(string baseUri, string login, string password, string forwardedFor = null)
            : base(baseUri, "V1/ApollonRoute", login, password, forwardedFor: forwardedFor)
        {
        }


        /// <summary>
        /// Get vehicles from their registration id.
        /// </summary>
        /// <param name="registrationId">vehicles registration id.</param>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>A <see cref="Task" />representing the asynchronous operation.</returns>
        public async Task<List<VehicleBase>> GetVehicleFromRegistrationId(List<int> registrationId, CancellationToken? cancellationToken = null)
        {
            // The body is the list of registration ids, and the route name comes from nameof.
            // Renaming this method would therefore change the URL it calls.
            return (await WebApiClient.Post(nameof(GetVehicleFromRegistrationId), registrationId)).Deserialize<List<VehicleBase>>();
        }

        /// <summary>
        /// Get organization with a list of guid.
        /// </summary>
        /// <param name="organizationId">list organizationId.</param>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>A list of organization.</returns>
        public async Task<List<Organization>> GetOrganizationFromIdList(List<Guid> organizationId, CancellationToken? cancellationToken = null)
        {
            // The route also comes from nameof here. The cancellation token is not passed on.
            return (await WebApiClient.Post(nameof(GetOrganizationFromIdList), organizationId)).Deserialize<List<Organization>>();
        }

        /// <summary>
        /// Get registration id who have a contract with a list of registration id.
        /// </summary>
        /// <param name="registrationIds">list registrationId.</param>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>list of registration with a contract</returns>
        public async Task<List<int>> ListRegistrationIdWithContract(List<int> registrationIds, CancellationToken? cancellationToken = null)
        {
            // The route string is written out and differs from the method name
            // ("ListRegistrationIdsWithContract", with an s). It must stay in step with the
            // server, not with the method name.
            return (await WebApiClient.Post("ListRegistrationIdsWithContract", registrationIds, cancellationToken)).Deserialize<List<int>>();
        }

        /// <summary>
        /// Get RateTypeName by id.
        /// </summary>
        /// <param name="rateTypeIds">list of rateTypeId.</param>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>A dictionary of rateTypeIds with a rateTypeName</returns>
        public async Task<Dictionary<Guid, string>> GetRateTypeNameByIds(List<Guid> rateTypeIds, CancellationToken? cancellationToken = null)
        {
            // Each rate type id maps to its name in the reply. Ids the server leaves out simply do
            // not appear in the dictionary.
            return (await WebApiClient.Post("GetRateTypeNameByIds", rateTypeIds, cancellationToken)).Deserialize<Dictionary<Guid, string>>();
        }

        /// <summary>
        /// Get organization and parking by customer id.
        /// </summary>
        /// <param name="pantheonCustomerIds">List of customerId.</param>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>A dictionary of customerId with a organization or parkingId.</returns>
        public async Task<Dictionary<int, Guid>> ListOrganizationAndParkingIdsForCustomers(List<short> pantheonCustomerIds, CancellationToken? cancellationToken = null)
        {
            // The request sends short customer ids, but the reply keys are int.
            return (await WebApiClient.Post("ListOrganizationAndParkingIdsForCustomers", pantheonCustomerIds)).Deserialize<Dictionary<int, Guid>>();
        }
    }
}
