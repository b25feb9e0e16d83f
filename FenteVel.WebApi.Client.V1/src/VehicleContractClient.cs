/*
 * Wraps the remote actions that link vehicles to contracts, under the fixed "V1/VehicleContract"
 * string, using the same pattern as the other clients. List methods deserialize the response text
 * into VehicleContract lists. Link and unlink calls send the vehicle id and then the contract id
 * as arguments. Search returns raw text.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;

namespace FenteVel.WebApi.Client.V1
{
    public class VehicleContractClient : BaseClient, IVehicleContractClient
    {
        /// <summary>
        /// Like the vehicle client, the constructors differ only in login-and-password versus
        /// token-and-expiration credentials.
        /// </summary>
        public VehicleContractClient(String baseUri, String login, String password, String forwardedFor = null) : base(baseUri, "V1/VehicleContract", login, password, forwardedFor) { }

        public VehicleContractClient(String baseUri, String token, DateTime tokenExpiration, String forwardedFor = null) : base(baseUri, "V1/VehicleContract", token, tokenExpiration, forwardedFor) { }

        public async Task<List<VehicleContract>> ListFromVehicleId(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<List<VehicleContract>>(await WebApiClient.Get("ListFromVehicleId", cancellationToken, vehicleId.ToString()));
        }

        public async Task<List<VehicleContract>> ListFromContractId(Guid contractId, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<List<VehicleContract>>(await WebApiClient.Get("ListFromContractId", cancellationToken, contractId.ToString()));
        }
        
        /// <summary>
        /// The body is a KeyValuePair with the vehicle ids as its Key and the contract ids as its
        /// Value. A null currentContractId becomes an empty string through
        /// Nullable&lt;T&gt;.ToString.
        /// </summary>
        [Obsolete("No longer used")]
        public async Task<List<VehicleContract>> ListFromVehicleIdsAndContractIds(List<Guid> vehicleIds, List<Guid> contractIds, Guid? currentContractId, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<List<VehicleContract>>(await WebApiClient.Post("ListFromVehicleIdsAndContractIds", new KeyValuePair<List<Guid>, List<Guid>>(vehicleIds, contractIds), cancellationToken, currentContractId.ToString()));
        }

        /// <summary>
        /// Posts a null body. The argument order is vehicle id first, contract id second, and
        /// DeleteContractForVehicle keeps the same order.
        /// </summary>
        public async Task SetContractForVehicle(Guid vehicleId, Guid contractId, CancellationToken? cancellationToken = null)
        {
            await WebApiClient.Post("SetContractForVehicle", null, cancellationToken, vehicleId.ToString(), contractId.ToString()); 
        }

        public async Task DeleteContractForVehicle(Guid vehicleId, Guid contractId, CancellationToken? cancellationToken = null)
        {
            await WebApiClient.Delete("DeleteContractForVehicle", cancellationToken, vehicleId.ToString(), contractId.ToString());           
        }

        /// <summary>
        /// The search parameter is posted to the "Search" action, and the response is returned as
        /// unparsed text.
        /// </summary>
        public async Task<String> SearchAsString(VehicleContractSearchParameter searchParameter, CancellationToken? cancellationToken = null)
        {
            return await WebApiClient.Post("Search", searchParameter, cancellationToken);
        }
    }
}
