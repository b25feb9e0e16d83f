/*
 * Wraps the server's "V2/Parking" actions as typed async calls. Each method puts its scalar
 * arguments into string route segments, or sends one object as a POST body, and awaits the
 * inherited WebApiClient. It then turns the JSON reply into business objects with
 * JsonSerializerExtended. The two constructors differ only in how they authenticate: a login and
 * password, or an already issued token with its expiry. Both hand the credentials and the fixed
 * route prefix to BaseClient, which keeps all connection state. The two distance methods add one
 * step after deserializing: they convert the length into the unit chosen for the current culture.
 */
#region using

using LORMEVEX.BusinessObject;
using FenteVel.BusinessObject;
using TalraLor.BusinessObject;
using DaldeZo.Library.QuantityUnits.Attributes.Default;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Globalization;
using UnitsNet.Units;

#endregion using

namespace FenteVel.WebApi.Client.V2
{
  public class ParkingClient : BaseClient, IParkingClient
  {
    #region Constructor

    /// <summary>
    /// forwardedFor is optional and is passed to BaseClient unchanged, like the credentials.
    /// </summary>
    public ParkingClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V2/Parking", login, password, forwardedFor)
    {
    }

    public ParkingClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V2/Parking", token, tokenExpiration, forwardedFor)
    {
    }

    #endregion Constructor

    /// <summary>
    /// When isDeleted is null, the flag segment is left out, so only the organization id is sent.
    /// For example, isDeleted = false sends the segments [orgId, "False"], because bool.ToString()
    /// gives "True" or "False". The trailing ! only silences the nullable warning: a JSON "null"
    /// reply still comes back as null.
    /// </summary>
    public async Task<List<Parking>> List(Guid organizationId, Nullable<bool> isDeleted = null, Nullable<CancellationToken> cancellationToken = null)
    {
      string jSonReponse;
      if (isDeleted.HasValue)
      {
        // Guid.ToString() uses the default hyphenated "D" format, so the server must parse that
        // form.
        jSonReponse = await WebApiClient.Get("List", cancellationToken, organizationId.ToString(), isDeleted.Value.ToString());
      }
      else
      {
        jSonReponse = await WebApiClient.Get("List", cancellationToken, organizationId.ToString());
      }
      return JsonSerializerExtended.Deserialize<List<Parking>>(jSonReponse)!;
    }

    public async Task<List<Parking>> ListParkingWithVehicles(Nullable<CancellationToken> cancellationToken = null)
    {
      return JsonSerializerExtended.Deserialize<List<Parking>>(await WebApiClient.Get("ListParkingWithVehicles", cancellationToken));
    }

    /// <summary>
    /// This overload differs from the one above only by the organization id segment, which narrows
    /// the same action to one organization.
    /// </summary>
    public async Task<List<Parking>> ListParkingWithVehicles(Guid organizationId, Nullable<CancellationToken> cancellationToken = null)
    {
      return JsonSerializerExtended.Deserialize<List<Parking>>(await WebApiClient.Get("ListParkingWithVehicles", cancellationToken, organizationId.ToString()));
    }

    /// <summary>
    /// The location ids go in the POST body rather than the route, so a long list does not lengthen
    /// the URL.
    /// </summary>
    public async Task<List<Parking>> ListCurrentParkingForStatistics(List<int> lormevexLocationIds, Nullable<CancellationToken> cancellationToken = null)
    {
      return JsonSerializerExtended.Deserialize<List<Parking>>(await WebApiClient.Post("ListCurrentParkingForStatistics", lormevexLocationIds, cancellationToken));
    }

    public async Task<List<Parking>> List(Nullable<CancellationToken> cancellationToken = null)
    {
      return JsonSerializerExtended.Deserialize<List<Parking>>(await WebApiClient.Get("List", cancellationToken));
    }

    public async Task<List<Parking>> ListActive(Nullable<CancellationToken> cancellationToken = null)
    {
      return JsonSerializerExtended.Deserialize<List<Parking>>(await WebApiClient.Get("ListActive", cancellationToken));
    }

    public async Task<List<Parking>> ListActive(Guid organizationId, Nullable<CancellationToken> cancellationToken = null)
    {
      return JsonSerializerExtended.Deserialize<List<Parking>>(await WebApiClient.Get("ListActive", cancellationToken, organizationId.ToString()));
    }

    /// <summary>
    /// The onlyMaintenances flag is always sent and always comes first, with the organization id
    /// after it when present. For example, (orgId, true) sends ["True", orgId], and (null, false)
    /// sends just ["False"].
    /// </summary>
    public async Task<List<Parking>> ListActiveWithBooking(Nullable<Guid> organizationId, bool onlyMaintenances = false, Nullable<CancellationToken> cancellationToken = null)
    {
      string jSonReponse;
      if (organizationId.HasValue)
      {
        jSonReponse = await WebApiClient.Get("ListActiveWithBooking", cancellationToken, onlyMaintenances.ToString(), organizationId.Value.ToString());
      }
      else
      {
        jSonReponse = await WebApiClient.Get("ListActiveWithBooking", cancellationToken, onlyMaintenances.ToString());
      }

      return JsonSerializerExtended.Deserialize<List<Parking>>(jSonReponse)!;
    }

    public async Task<List<Parking>> ListWithSubscribers(Nullable<CancellationToken> cancellationToken = null)
    {
      return JsonSerializerExtended.Deserialize<List<Parking>>(await WebApiClient.Get("ListWithSubscribers", cancellationToken));
    }

    public async Task<List<Parking>> ListWithSubscribers(Guid organizationId, Nullable<CancellationToken> cancellationToken = null)
    {
      return JsonSerializerExtended.Deserialize<List<Parking>>(await WebApiClient.Get("ListWithSubscribers", cancellationToken, organizationId.ToString()));
    }

    public async Task<List<Parking>> ListCurrentParking(Nullable<CancellationToken> cancellationToken = null)
    {
      return JsonSerializerExtended.Deserialize<List<Parking>>(await WebApiClient.Get("ListCurrentParking", cancellationToken));
    }

    public async Task<List<Parking>> ListCurrentParkingForBooking(Nullable<CancellationToken> cancellationToken = null)
    {
      return JsonSerializerExtended.Deserialize<List<Parking>>(await WebApiClient.Get("ListCurrentParkingForBooking", cancellationToken));
    }

    /// <summary>
    /// The result is nullable because the reply may deserialize to null, for example when the
    /// server returns JSON null.
    /// </summary>
    public async Task<Parking?> GetParking(Guid parkingId, Nullable<CancellationToken> cancellationToken = null)
    {
      return JsonSerializerExtended.Deserialize<Parking?>(await WebApiClient.Get("GetParking", cancellationToken, parkingId.ToString()));
    }

    /// <summary>
    /// Both numbers are formatted with the invariant culture, so the segments contain plain digits
    /// whatever the thread culture is.
    /// </summary>
    public async Task<Guid> GetOrganizationId(int locationId, short pantheonCustomerId, Nullable<CancellationToken> cancellationToken = null)
    {
      return JsonSerializerExtended.Deserialize<Guid>(await WebApiClient.Get("GetOrganizationId", cancellationToken, locationId.ToString(CultureInfo.InvariantCulture), pantheonCustomerId.ToString(CultureInfo.InvariantCulture)));
    }

    public async Task<string?> GetHistory(Guid parkingId, Nullable<CancellationToken> cancellationToken = null)
    {
      return JsonSerializerExtended.Deserialize<string?>(await WebApiClient.Get("GetHistory", cancellationToken, parkingId.ToString()));
    }

    public async Task<Parking> CreateOrUpdate(Parking itemToCreateOrUpdate, Nullable<CancellationToken> cancellationToken = null)
    {
      return JsonSerializerExtended.Deserialize<Parking>(await WebApiClient.Post("CreateOrUpdate", itemToCreateOrUpdate, cancellationToken));
    }

    /// <summary>
    /// This overload posts a null body and sends its two values only as route segments. It awaits
    /// the call but ignores the reply.
    /// </summary>
    public async Task CreateOrUpdate(Guid organizationId, int locationId, Nullable<CancellationToken> cancellationToken = null)
    {
      await WebApiClient.Post("CreateOrUpdate", null, cancellationToken, organizationId.ToString(), locationId.ToString(CultureInfo.InvariantCulture));
    }

    public async Task<Location?> GetLocationFromLocationId(int locationId, Nullable<CancellationToken> cancellationToken = null)
    {
      return JsonSerializerExtended.Deserialize<Location?>(await WebApiClient.Get("GetLocationFromLocationId", cancellationToken, locationId.ToString()));
    }

    /// <summary>
    /// The three segments go in the order start id, destination id, roundtrip flag.
    /// </summary>
    public async Task<KeyValuePair<UnitsNet.Length, TimeSpan>> GetDistanceAndTimeBetweenLocations(int startLocationId, int destinationLocationId, bool roundtrip = false, Nullable<CancellationToken> cancellationToken = null)
    {
      KeyValuePair<UnitsNet.Length, TimeSpan> kvp = JsonSerializerExtended.Deserialize<KeyValuePair<UnitsNet.Length, TimeSpan>>(await WebApiClient.Get("GetDistanceAndTimeBetweenLocations", cancellationToken, startLocationId.ToString(), destinationLocationId.ToString(), roundtrip.ToString()));
      // A new attribute instance finds the length unit for the current culture on every call.
      // ToUnit keeps the same distance but expresses it in that unit: for example, 1500 m becomes
      // 1.5 km when the unit is kilometers. The TimeSpan passes through unchanged.
      return new KeyValuePair<UnitsNet.Length, TimeSpan>(kvp.Key.ToUnit(new CultureUnitSystemLengthDefaultAttribute().GetCurrentUnit<LengthUnit>()), kvp.Value);
    }

    public async Task<KeyValuePair<UnitsNet.Length, TimeSpan>> GetDistanceAndTimeBetweenPointAndLocation(int startLocationId, KeyValuePair<decimal, decimal> point, bool roundtrip = false, Nullable<CancellationToken> cancellationToken = null)
    {
      // The point's Key and Value are formatted with the invariant culture, so 48.85m is sent as
      // "48.85" even under a culture that writes "48,85". The segment order is start id, Key,
      // Value, roundtrip.
      KeyValuePair<UnitsNet.Length, TimeSpan> kvp = JsonSerializerExtended.Deserialize<KeyValuePair<UnitsNet.Length, TimeSpan>>(await WebApiClient.Get("GetDistanceAndTimeBetweenPointAndLocation", cancellationToken, startLocationId.ToString(), point.Key.ToString(CultureInfo.InvariantCulture), point.Value.ToString(CultureInfo.InvariantCulture), roundtrip.ToString()));
      return new KeyValuePair<UnitsNet.Length, TimeSpan>(kvp.Key.ToUnit(new CultureUnitSystemLengthDefaultAttribute().GetCurrentUnit<LengthUnit>()), kvp.Value);
    }

    public async Task<Parking?> GetParkingFromLocationId(int locationId, Nullable<CancellationToken> cancellationToken = null)
    {
      return JsonSerializerExtended.Deserialize<Parking?>(await WebApiClient.Get("GetParkingFromLocationId", cancellationToken, locationId.ToString()));
    }

    /// <summary>
    /// The whole search parameter object is posted as the body, and the matching parkings come back
    /// as a list.
    /// </summary>
    public async Task<List<Parking>> Search(ParkingSearchParameter parkingSearchParameter, Nullable<CancellationToken> cancellationToken = null)
    {
      return JsonSerializerExtended.Deserialize<List<Parking>>(await WebApiClient.Post("Search", parkingSearchParameter, cancellationToken));
    }

    /// <summary>
    /// The search text is passed as a route segment exactly as given. The reply is read as
    /// List&lt;LocationBase&gt;, and a JSON null reply becomes the null that the return type
    /// allows.
    /// </summary>
    public async Task<List<LocationBase>?> GetSearchLocationFromAzureMap(string search, Nullable<CancellationToken> cancellationToken = null)
    {
      return JsonSerializerExtended.Deserialize<List<LocationBase>>(await WebApiClient.Get("GetSearchLocationFromAzureMap", cancellationToken, search));
    }

    /// <summary>
    /// A nullable int lets the reply be JSON null, which deserializes to null rather than failing.
    /// </summary>
    public async Task<int?> CreateOrGetLocationIdFromAddress(FreeDestinationParameter freeDestinationParameter, Nullable<CancellationToken> cancellationToken = null)
    {
      return JsonSerializerExtended.Deserialize<int?>(await WebApiClient.Post("CreateOrGetLocationIdFromAddress", freeDestinationParameter, cancellationToken));
    }
  }
}
