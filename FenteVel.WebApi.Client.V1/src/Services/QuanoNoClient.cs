/*
 * Posts a session request token for one vehicle, and start and stop booking confirmations, to the
 * V1/QuanoNo route through the inherited WebApiClient. The payload goes as the body and the other
 * values as extra string arguments. Only InitializeCarSharingSession reads the reply,
 * deserializing it as a string.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using DaldeZo.Library.WebApi.Client;
using TalraLor.BusinessObject;
using static DaldeZo.Library.WebApi.Client.Extensions;

namespace FenteVel.WebApi.Client.V1.Services
{
	/// <summary>
	/// Client for the V1/QuanoNo route; every constructor passes the same base path, so the
	/// endpoint names below are relative to it.
	/// </summary>
	public class QuanoNoClient : BaseClient, IQuanoNoClient
	{
		#region Constructors

		/// <summary>
		/// The four constructors differ only in which credentials they hand to the base: none,
		/// login and password, a token with its expiry, or all of them.
		/// </summary>
		public QuanoNoClient(string baseUri, string forwardedFor = null)
			: base(baseUri, "V1/QuanoNo", forwardedFor)
		{
		}

		public QuanoNoClient(string baseUri, string login, string password, string forwardedFor = null)
			: base(baseUri, "V1/QuanoNo", login, password, forwardedFor)
		{
		}

		public QuanoNoClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
			: base(baseUri, "V1/QuanoNo", token, tokenExpiration, forwardedFor)
		{
		}

		/// <summary>
		/// Here forwardedFor has no default, so it must be passed even when null.
		/// </summary>
		public QuanoNoClient(string baseUri, string login, string password, string token, DateTime tokenExpiration, string forwardedFor)
			: base(baseUri, "V1/QuanoNo", login, password, token, tokenExpiration, forwardedFor)
		{
		}

		#endregion

		#region IQuanoNoClient methods

		public async Task<string> InitializeCarSharingSession(string sessionRequestToken, Guid vehicleId, CancellationToken? cancellationToken = default(CancellationToken?))
		{
			return JsonSerializerExtended.Deserialize<string>((await WebApiClient.Post("InitializeCarSharingSession", sessionRequestToken, cancellationToken, vehicleId.ToString())));
		}

		public async Task ConfirmStartBooking(string housingNumber, string bookingCode, DateTime requestDate, List<HousingInformation> informations = default(List<HousingInformation>), CancellationToken? cancellationToken = default(CancellationToken?))
		{
			// The "s" format writes requestDate as yyyy-MM-ddTHH:mm:ss with no offset, in the same
			// pattern for every culture.
			await WebApiClient.Post("ConfirmStartBooking", informations, cancellationToken, housingNumber, bookingCode, requestDate.ToString("s"));
		}

		public async Task ConfirmStopBooking(string housingNumber, string bookingCode, DateTime requestDate, bool isTimeout = default(bool), List<HousingInformation> informations = default(List<HousingInformation>), CancellationToken? cancellationToken = default(CancellationToken?))
		{
			// isTimeout is sent as "True" or "False", the output of bool.ToString.
			await WebApiClient.Post("ConfirmStopBooking", informations, cancellationToken, housingNumber, bookingCode, requestDate.ToString("s"), isTimeout.ToString());
		}
		#endregion
	}
}
