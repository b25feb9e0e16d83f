/*
 * Sends housing and booking events to the server's "V3/HousingManagement" routes. Each method
 * builds a string array of route parameters and sends it through WebApiClient with POST, PUT,
 * DELETE or GET, according to the action. Numbers and bools in that array are formatted with the
 * invariant culture, and dates with the inherited DateFormat. Lists of HousingInformation travel
 * as the request body. Results are read with System.Text.Json. ConfirmCard and
 * RequestConfiguration return null when the reply is empty, while the bool-returning methods
 * deserialize the reply directly. The order of items in each array is the order of the route
 * parameters.
 */
#region using

using TalraLor.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

#endregion using

namespace FenteVel.WebApi.Client.V3.Service
{
  public class HousingManagementClient : BaseClient, IHousingManagementClient
  {
    #region Constructor

    public HousingManagementClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V3/HousingManagement", login, password, forwardedFor)
    {
    }

    public HousingManagementClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V3/HousingManagement", token, tokenExpiration, forwardedFor)
    {
    }

    #endregion Constructor

    /// <summary>
    /// carpoolerType is a byte and is sent as its decimal digits. The reply goes straight to
    /// JsonSerializer.Deserialize&lt;bool&gt;, with no empty-reply check, so an empty body raises a
    /// JsonException.
    /// </summary>
    public async Task<bool> AddBadgeForBooking(short pantheonCustomerId, int housingId, string bookingCode, string badgeNumber, byte carpoolerType, Nullable<CancellationToken> cancellationToken = null)
    {
      return JsonSerializer.Deserialize<bool>(await WebApiClient.Post("AddBadgeForBooking", null, new string[] { pantheonCustomerId.ToString(CultureInfo.InvariantCulture), housingId.ToString(CultureInfo.InvariantCulture), bookingCode, badgeNumber, carpoolerType.ToString(CultureInfo.InvariantCulture) }));
    }

    /// <summary>
    /// Latitude and longitude are ints here and are sent as invariant integer strings, with no
    /// decimal point.
    /// </summary>
    public async Task<bool> AddParkingForBooking(short pantheonCustomerId, string bookingCode, int latitude, int longitude, Nullable<CancellationToken> cancellationToken = null)
    {
      return JsonSerializer.Deserialize<bool>(await WebApiClient.Post("AddParkingForBooking", null, new string[] { pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode, latitude.ToString(CultureInfo.InvariantCulture), longitude.ToString(CultureInfo.InvariantCulture) }));
    }

    public async Task ConfirmAddBooking(short pantheonCustomerId, string bookingCode, Nullable<CancellationToken> cancellationToken = null)
    {
      await WebApiClient.Post("ConfirmAddBooking", null, new string[] { pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode });
    }

    /// <summary>
    /// When awaitSendingDate is null, the ?. operator leaves a null third element, so the array
    /// always has three entries. A set date is formatted with DateFormat under the invariant
    /// culture.
    /// </summary>
    public async Task ConfirmAddBooking(short pantheonCustomerId, string bookingCode, Nullable<System.DateTime> awaitSendingDate, Nullable<CancellationToken> cancellationToken = null)
    {
      await WebApiClient.Post("ConfirmAddBooking", null, new string[] { pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode, awaitSendingDate?.ToString(DateFormat, CultureInfo.InvariantCulture) });
    }

    public async Task<BookingParameter> ConfirmCard(short pantheonCustomerId, int housingId, string badgeNumber, Nullable<CancellationToken> cancellationToken = null)
    {
      string jSonReponse = await WebApiClient.Post("ConfirmCard", null, new string[] { pantheonCustomerId.ToString(CultureInfo.InvariantCulture), housingId.ToString(CultureInfo.InvariantCulture), badgeNumber });
      // A null or empty reply gives null instead of reaching the deserializer, so callers must
      // handle null despite the non-nullable return type.
      return !string.IsNullOrEmpty(jSonReponse) ? JsonSerializer.Deserialize<BookingParameter>(jSonReponse) : null;
    }

    public async Task ConfirmDeleteBooking(short pantheonCustomerId, string bookingCode, Nullable<CancellationToken> cancellationToken = null)
    {
      // The DELETE call carries only route parameters, with no body.
      await WebApiClient.Delete("ConfirmDeleteBooking", new string[] { pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode });
    }

    public async Task ConfirmOpenVehicle(short pantheonCustomerId, int housingId, string bookingCode, Nullable<CancellationToken> cancellationToken = null)
    {
      await WebApiClient.Put("ConfirmOpenVehicle", null, new string[] { pantheonCustomerId.ToString(CultureInfo.InvariantCulture), housingId.ToString(CultureInfo.InvariantCulture), bookingCode });
    }

    public async Task ConfirmCloseVehicle(short pantheonCustomerId, int housingId, string bookingCode, Nullable<CancellationToken> cancellationToken = null)
    {
      await WebApiClient.Put("ConfirmCloseVehicle", null, new string[] { pantheonCustomerId.ToString(CultureInfo.InvariantCulture), housingId.ToString(CultureInfo.InvariantCulture), bookingCode });
    }

    /// <summary>
    /// bool.ToString(IFormatProvider) ignores the provider and always gives "True" or "False".
    /// </summary>
    public async Task ConfirmImmobilizerEnable(short pantheonCustomerId, int housingId, bool value, Nullable<CancellationToken> cancellationToken = null)
    {
      await WebApiClient.Put("ConfirmImmobilizerEnable", null, new string[] { pantheonCustomerId.ToString(CultureInfo.InvariantCulture), housingId.ToString(CultureInfo.InvariantCulture), value.ToString(CultureInfo.InvariantCulture) });
    }

    public async Task ConfirmUpdateBooking(short pantheonCustomerId, string bookingCode, UpdateWorkflowEnum updateWorkflow, Nullable<CancellationToken> cancellationToken = null)
    {
      // Enum.ToString() sends the member's name. A value with no named member is sent as its
      // number.
      await WebApiClient.Put("ConfirmUpdateBooking", null, new string[] { pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode, updateWorkflow.ToString() });
    }

    public async Task ConfirmUpdateBooking(short pantheonCustomerId, string bookingCode, UpdateWorkflowEnum updateWorkflow, Nullable<System.DateTime> awaitSendingDate, Nullable<CancellationToken> cancellationToken = null)
    {
      await WebApiClient.Put("ConfirmUpdateBooking", null, new string[] { pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode, updateWorkflow.ToString(), awaitSendingDate?.ToString(DateFormat, CultureInfo.InvariantCulture) });
    }

    public async Task NotStartBooking(short pantheonCustomerId, string bookingCode, List<HousingInformation> listHousingInformation, Nullable<CancellationToken> cancellationToken = null)
    {
      await WebApiClient.Post("NotStartBooking", listHousingInformation, new string[] { pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode });
    }

    public async Task<HousingConfiguration> RequestConfiguration(short pantheonCustomerId, int housingId, string housingNumber, Nullable<CancellationToken> cancellationToken = null)
    {
      // The empty-reply guard works as in ConfirmCard and yields null instead of a deserialized
      // configuration.
      string jSonReponse = await WebApiClient.Get("RequestConfiguration", new string[] { pantheonCustomerId.ToString(CultureInfo.InvariantCulture), housingId.ToString(CultureInfo.InvariantCulture), housingNumber });
      return !string.IsNullOrEmpty(jSonReponse) ? JsonSerializer.Deserialize<HousingConfiguration>(jSonReponse) : null;
    }

    public async Task UpdateLastCommunicationDate(short pantheonCustomerId, int housingId, string housingNumber, Nullable<CancellationToken> cancellationToken = null)
    {
      // This update is sent as a GET, and its reply is discarded.
      await WebApiClient.Get("UpdateLastCommunicationDate", new string[] { pantheonCustomerId.ToString(CultureInfo.InvariantCulture), housingId.ToString(CultureInfo.InvariantCulture), housingNumber });
    }

    public async Task StartBooking(short pantheonCustomerId, string bookingCode, DateTime startDate, int kilometer, List<HousingInformation> listHousingInformation, Nullable<CancellationToken> cancellationToken = null)
    {
      // The listHousingInformation body goes along with the route values. The start date uses
      // DateFormat without changing its DateTimeKind, so the server sees the date as the caller
      // gave it.
      await WebApiClient.Post("StartBooking", listHousingInformation, new string[] { pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode, startDate.ToString(DateFormat, CultureInfo.InvariantCulture), kilometer.ToString(CultureInfo.InvariantCulture) });
    }

    public async Task StopBooking(short pantheonCustomerId, string bookingCode, DateTime stopDate, int kilometer, bool isTimeout, List<HousingInformation> listHousingInformation, Nullable<CancellationToken> cancellationToken = null)
    {
      // The parameter order is customer id, booking code, stop date, kilometers, timeout flag.
      await WebApiClient.Post("StopBooking", listHousingInformation, new string[] { pantheonCustomerId.ToString(CultureInfo.InvariantCulture), bookingCode, stopDate.ToString(DateFormat, CultureInfo.InvariantCulture), kilometer.ToString(CultureInfo.InvariantCulture), isTimeout.ToString(CultureInfo.InvariantCulture) });
    }

    public async Task HousingInformation(short pantheonCustomerId, int housingId, string housingNumber, string bookingCode, List<HousingInformation> listHousingInformation, Nullable<CancellationToken> cancellationToken = null)
    {
      // string.ToString(IFormatProvider) returns the string unchanged. A null bookingCode becomes
      // a null last element through ?., so the array still has four entries.
      await WebApiClient.Post("HousingInformation", listHousingInformation, new string[] { pantheonCustomerId.ToString(CultureInfo.InvariantCulture), housingId.ToString(CultureInfo.InvariantCulture), housingNumber.ToString(CultureInfo.InvariantCulture), bookingCode?.ToString(CultureInfo.InvariantCulture) });
    }
  }
}
