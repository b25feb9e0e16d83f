/*
 * Calls the V1/Services/Vehicle route for one customer through the inherited WebApiClient. It
 * offers listing by last communication, lookups by id, registration id or number, create or
 * update, fuel code and registration-number updates, and the active electric list. Replies are
 * deserialized with JsonSerializerExtended into the declared type, and UpdateFuelCode discards its
 * reply.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using DaldeZo.Library.WebApi.Client;
using FenteVel.BusinessObject;
using static DaldeZo.Library.WebApi.Client.Extensions;

namespace FenteVel.WebApi.Client.V1.Services
{
	public class VehicleClient : BaseClient, IVehicleClient
	{
		#region Constructors

		/// <summary>
		/// Unlike QuanoNoClient there is no constructor without credentials, so a caller must
		/// supply a login and password or a token with its expiry.
		/// </summary>
		public VehicleClient(string baseUri, string login, string password, string forwardedFor = null)
			: base(baseUri, "V1/Services/Vehicle", login, password, forwardedFor)
		{
		}

		public VehicleClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
			: base(baseUri, "V1/Services/Vehicle", token, tokenExpiration, forwardedFor)
		{
		}
		#endregion

		#region IVehicleClient methods

		public async Task<KeyValuePair<int, List<Vehicle>>> ListFromLastCommunication(short pantheonCustomerId, DateTime from, DateTime to, int skip, int take, Guid? asPerson = default(Guid?), CancellationToken? cancellationToken = default(CancellationToken?))
		{
			// Every argument is formatted with the invariant culture and the dates with
			// DateFormat, while asPerson becomes headers through ToImpersonateHeaders. Skip and
			// take are sent as the last two arguments, and the reply's Key is the int returned
			// beside the vehicle list.
			return JsonSerializerExtended.Deserialize<KeyValuePair<int, List<Vehicle>>>((await WebApiClient.Get("ListFromLastCommunication", asPerson.ToImpersonateHeaders(), cancellationToken, pantheonCustomerId.ToString(System.Globalization.CultureInfo.InvariantCulture), from.ToString(DateFormat, System.Globalization.CultureInfo.InvariantCulture), to.ToString(DateFormat, System.Globalization.CultureInfo.InvariantCulture), skip.ToString(System.Globalization.CultureInfo.InvariantCulture), take.ToString(System.Globalization.CultureInfo.InvariantCulture))));
		}

		public async Task<Vehicle> CreateOrUpdate(short pantheonCustomerId, Vehicle itemToCreateOrUpdate, CancellationToken? cancellationToken = default(CancellationToken?))
		{
			// The customer id goes into the path itself, e.g. customer 12 gives
			// "CreateOrUpdate/12", rather than as an extra argument as in Get.
			return JsonSerializerExtended.Deserialize<Vehicle>((await WebApiClient.Post($"{"CreateOrUpdate"}/{pantheonCustomerId}", itemToCreateOrUpdate, cancellationToken)));
		}

		public async Task UpdateFuelCode(short pantheonCustomerId, Vehicle itemToCreateOrUpdate, CancellationToken? cancellationToken = default(CancellationToken?))
		{
			// Same path shape as CreateOrUpdate; the reply is awaited but not read.
			await WebApiClient.Post($"{"UpdateFuelCode"}/{pantheonCustomerId}", itemToCreateOrUpdate, cancellationToken);
		}

		public async Task<Vehicle> Get(short pantheonCustomerId, System.Guid vehicleId, System.Threading.CancellationToken? cancellationToken = default(System.Threading.CancellationToken?))
		{
			// Unlike ListFromLastCommunication, these lookups format ids with plain ToString, so
			// the current culture applies to the number.
			return JsonSerializerExtended.Deserialize<Vehicle>((await WebApiClient.Get("Get", cancellationToken, pantheonCustomerId.ToString(), vehicleId.ToString())));
		}

		public async Task<Vehicle> GetVehicleFromRegistrationId(short pantheonCustomerId, int id, System.Threading.CancellationToken? cancellationToken = default(System.Threading.CancellationToken?))
		{
			return JsonSerializerExtended.Deserialize<Vehicle>((await WebApiClient.Get("GetVehicleFromRegistrationId", cancellationToken, pantheonCustomerId.ToString(), id.ToString())));
		}

		public async Task<Vehicle> GetVehicleFromRegistrationNumber(short pantheonCustomerId, string registrationNumber, System.Threading.CancellationToken? cancellationToken = default(System.Threading.CancellationToken?))
		{
			// The registration number is passed as given, with no formatting.
			return JsonSerializerExtended.Deserialize<Vehicle>((await WebApiClient.Get("GetVehicleFromRegistrationNumber", cancellationToken, pantheonCustomerId.ToString(), registrationNumber)));
		}

		public async Task<List<string>> UpdateFromRegistrationNumber(short pantheonCustomerId, List<Vehicle> vehicles, CancellationToken? cancellationToken = default(CancellationToken?))
		{
			// Posts the vehicle list as the body and returns the strings the service sends back.
			return JsonSerializerExtended.Deserialize<List<string>>((await WebApiClient.Post("UpdateFromRegistrationNumber", vehicles, cancellationToken, pantheonCustomerId.ToString())));
		}

		public async Task<List<Vehicle>> ListActiveElectricForCustomer(short pantheonCustomerId, CancellationToken? cancellationToken = default(CancellationToken?))
		{
			return JsonSerializerExtended.Deserialize<List<Vehicle>>((await WebApiClient.Get("ListActiveElectricForCustomer", cancellationToken, pantheonCustomerId.ToString())));
		}

		public async Task<List<Vehicle>> ListVehicleFromRegistrationNumbers(short pantheonCustomerId, List<string> registrationNumbers, CancellationToken? cancellationToken = default(CancellationToken?))
		{
			// The registration numbers travel in the POST body rather than as Get arguments, as
			// they do in GetVehicleFromRegistrationNumber.
			return JsonSerializerExtended.Deserialize<List<Vehicle>>((await WebApiClient.Post("ListVehicleFromRegistrationNumbers", registrationNumbers, cancellationToken, pantheonCustomerId.ToString())));
		}
		#endregion
	}
}
