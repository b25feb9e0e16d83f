using System.Threading.Tasks;
using System.Collections.Generic;
using DaldeZo.Library.WebApi.Client;
using System;
using LORMEVEX.BusinessObject;
using System.Text.Json;
using FenteVel.BusinessObject;
using System.Threading;

namespace FenteVel.WebApi.Client.V1.Services
{
    /// <summary>
    /// Represents the Ebis actions associate to a vehicle
    /// </summary>
    public class EbisClient : BaseClient, IEbisClient
    {
        /// <summary>
        /// Every call goes under the "V1/Ebis" route of the base URI and authenticates with a login
        /// and password. forwardedFor is passed unchanged to the base client.
        /// </summary>
        public EbisClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V1/Ebis", login, password, forwardedFor) { }

        /// <summary>
        /// Create or update a vehicle from a vehicle post request
        /// </summary>
        /// <param name="createOrUpdateVehiclePostRequest">The vehicle post request</param>
        public new async Task<bool> CreateOrUpdate(CreateOrUpdateVehiclePostRequest createOrUpdateVehiclePostRequest, CancellationToken? cancellationToken = default)
        {
            // The "new" modifier hides the base class's CreateOrUpdate. A call made through a
            // BaseClient reference will therefore not reach this method. The server answers with a
            // JSON boolean, and a null or empty body counts as false instead of being
            // deserialized.
            var response = await WebApiClient.Post("CreateOrUpdateVehicleSheet", createOrUpdateVehiclePostRequest);
            return !string.IsNullOrEmpty(response) && JsonSerializerExtended.Deserialize<bool>(response);
        }

        /// <summary>
        /// Verifies if the specified vehicle has a housing
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <param name="vehicleId">The ID of the vehicle</param>
        /// <returns>True if the vehicle has a housing, otherwise a false value</returns>
        public async Task<bool> DoVehicleHasAnHousing(short pantheonCustomerId, int vehicleId, CancellationToken? cancellationToken = default)
        {
            // The ids are formatted with the invariant culture, so the path segments do not depend
            // on the culture of the calling thread.
            var response = await WebApiClient.Get("DoVehicleHasAnHousing", pantheonCustomerId.ToString(System.Globalization.CultureInfo.InvariantCulture), vehicleId.ToString(System.Globalization.CultureInfo.InvariantCulture));
            return !string.IsNullOrEmpty(response) && JsonSerializerExtended.Deserialize<bool>(response);
        }

        /// <summary>
        /// End all intervention concerning this vehicle
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <param name="vehicleId">The ID of the vehicle</param>
        /// <param name="removeWiringErrorForReturn">Flag that indicates if we want to remove the wiring error on return</param>
        /// <returns>True if the action is completed, otherwise a false value</returns>
        public async Task<bool> EndVehicleIntervention(short pantheonCustomerId, int vehicleId, bool? removeWiringErrorForReturn = null, CancellationToken? cancellationToken = default)
        {
            // The value is overwritten in both branches below. Starting it empty keeps the final
            // check in one place.
            var response = string.Empty;
            // The third path segment is sent only when the flag has a value. When it is null the
            // request carries two segments and the server decides. bool.ToString produces "True"
            // or "False".
            if (removeWiringErrorForReturn.HasValue)
                response = await WebApiClient.Post("EndVehicleIntervention", parameters: new[] {pantheonCustomerId.ToString(System.Globalization.CultureInfo.InvariantCulture), vehicleId.ToString(System.Globalization.CultureInfo.InvariantCulture), removeWiringErrorForReturn.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) });
            else
                response = await WebApiClient.Post("EndVehicleIntervention", parameters: new[] { pantheonCustomerId.ToString(System.Globalization.CultureInfo.InvariantCulture), vehicleId.ToString(System.Globalization.CultureInfo.InvariantCulture)});
            // Both route variants share this check: a null or empty body means false.
            return !string.IsNullOrEmpty(response) && JsonSerializerExtended.Deserialize<bool>(response);
        }

        /// <summary>
        /// Get location id by registration id
        /// </summary>
        /// <param name="registrationId">The ID of the registration</param>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        public async Task<int> GetLocationIdByRegistrationId(int registrationId, short pantheonCustomerId, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<int>(await WebApiClient.Get("GetLocationId", cancellationToken, registrationId.ToString(), pantheonCustomerId.ToString()));

        /// <summary>
        /// List the billing information of the specified customer
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <returns>The list of billing information for this customer</returns>
        public async Task<List<BillingInformation>> ListBillingInformationByCustomerId(short pantheonCustomerId, CancellationToken? cancellationToken = default)
        {
            // Only a null body falls back to an empty list. An empty string still goes to the
            // deserializer.
            var response = await WebApiClient.Get("ListBillingInformationByCustomerId", pantheonCustomerId.ToString(System.Globalization.CultureInfo.InvariantCulture));
            return response != null ? JsonSerializerExtended.Deserialize<List<BillingInformation>>(response) : new List<BillingInformation>();
        }

        /// <summary>
        /// List the billing parking information of the specified customer
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <returns>The list of billing parking information for this customer</returns>
        public async Task<List<BillingInformation>> ListBillingParkingInformationByCustomerId(short pantheonCustomerId, CancellationToken? cancellationToken = default)
        {
            // This uses the same null fallback as the billing list above, against the parking
            // billing route.
            var response = await WebApiClient.Get("ListBillingParkingInformationByCustomerId", pantheonCustomerId.ToString(System.Globalization.CultureInfo.InvariantCulture));
            return response != null ? JsonSerializerExtended.Deserialize<List<BillingInformation>>(response) : new List<BillingInformation>();
        }

        /// <summary>
        /// Set a vehicle as 'Out of Fleet'
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <param name="vehicleId">The ID of the vehicle</param>
        /// <param name="isReturned">Flag that indicates if the vehicle is returned</param>
        /// <returns>True the out of the fleet setting is taken into account, otherwise a false value</returns>
        public async Task<bool> SetVehicleOutOfFleet(short pantheonCustomerId, int vehicleId, bool isReturned = false, CancellationToken? cancellationToken = default)
        {
            // isReturned is always sent, even when left at its default, as the text "True" or
            // "False".
            var response = await WebApiClient.Post("SetVehicleOutOfFleet", parameters: new[] { pantheonCustomerId.ToString(System.Globalization.CultureInfo.InvariantCulture), vehicleId.ToString(System.Globalization.CultureInfo.InvariantCulture), isReturned.ToString() });
            return !string.IsNullOrEmpty(response) && JsonSerializerExtended.Deserialize<bool>(response);
        }

        /// <summary>
        /// Verifies if the specified vehicle has a sheet
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <param name="vehicleId">The ID of the vehicle</param>
        /// <returns>True if the sheet exists, otherwise a false value</returns>
        public async Task<bool> VehicleSheetExist(short pantheonCustomerId, int vehicleId, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<bool>(await WebApiClient.Get("VehicleSheetExist", cancellationToken, pantheonCustomerId.ToString(), vehicleId.ToString()));

        /// <summary>
        /// Retrieve the list of organization corresponding to the list of vehicle ids
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <param name="vehicleRegistrationIds">The list of vehicle ids</param>
        /// <returns>The list of organization names</returns>
        public async Task<Dictionary<int, string>> GetOrganizationsFromRegistrationIds(short pantheonCustomerId, List<int> vehicleRegistrationIds, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<Dictionary<int, string>>(await WebApiClient.Post("GetOrganizationsFromRegistrationIds", vehicleRegistrationIds, cancellationToken, pantheonCustomerId.ToString()));
        /// <summary>
        /// Retrieve the list of unconnected vehicles
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <param name="organizationId">The Organization Id for which to list the unconnected Vehicles</param>
        /// <returns>The list of vehicle information of the unconnected vehicles</returns>
        public async Task<List<UnconnectedVehicleInformation>> ListUnconnectedVehicles(short pantheonCustomerId, Guid? organizationId, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<List<UnconnectedVehicleInformation>>(await WebApiClient.Get("ListUnconnectedVehicles", cancellationToken, pantheonCustomerId.ToString(), organizationId.ToString()));

        /// <summary>
        /// Compute the number of vehicle that are in cabinet
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <param name="organizationId">The Organization Id for which to compute the number of vehicle that are in cabinet</param>
        /// <returns>The number of vehicle that are in cabinet</returns>
        public async Task<int> CountKeyCabinetVehicles(short pantheonCustomerId, Guid? organizationId, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<int>(await WebApiClient.Get("CountKeyCabinetVehicles", cancellationToken, pantheonCustomerId.ToString(), organizationId.ToString()));

        /// <summary>
        /// This reads the customer's parkings through the Ebis route. ParkingClient.List reads them
        /// through its own route.
        /// </summary>
        public async Task<List<Parking>> ListParkingFromClient(short pantheonCustomerId, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<List<Parking>>(await WebApiClient.Get("ListParkingFromClient", cancellationToken, pantheonCustomerId.ToString()));
        /// <summary>
        /// Get the list of location linked to an organization with location name
        /// </summary>
        /// <param name="locationIds">The ids to get data from</param>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <returns>List of locations with the name of the associated organization</returns>
        public async Task<List<KeyValuePair<Location, string>>> ListLocationWithOrganization(short pantheonCustomerId, List<int> locationIds, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<List<KeyValuePair<Location, string>>>(await WebApiClient.Post("ListLocationWithOrganization", locationIds, cancellationToken, pantheonCustomerId.ToString()));
    }
}
