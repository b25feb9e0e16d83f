/*
 * Exposes the remote vehicle API as typed async methods, each sending one named action through the
 * WebApiClient inherited from BaseClient. Reads use Get with the cancellation token and then
 * string arguments; writes, searches and commands use Post with a body, then the token and any
 * string arguments; removal uses Delete. Most methods pass the response text to
 * JsonSerializerExtended.Deserialize for their declared type. A few return the raw text, and the
 * export methods return the file tuple as they receive it. The class holds no fields of its own,
 * so methods do not depend on one another.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using TalraLor.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using Pantheon.BusinessObject;

namespace FenteVel.WebApi.Client.V1
{
    public class VehicleClient : BaseClient, IVehicleClient
    {
        /// <summary>
        /// Both constructors give the base the same fixed "V1/Vehicle" string next to the base URI.
        /// They differ only in credentials: this one takes a login and password, the next one takes
        /// a token already issued with its expiration. The optional forwardedFor value is passed on
        /// as is.
        /// </summary>
        public VehicleClient(String baseUri, String login, String password, String forwardedFor = null) : base(baseUri, "V1/Vehicle", login, password, forwardedFor) { }

        public VehicleClient(String baseUri, String token, DateTime tokenExpiration, String forwardedFor = null) : base(baseUri, "V1/Vehicle", token, tokenExpiration, forwardedFor) { } 

        /// <summary>
        /// The Guid uses its default hyphenated "D" format as the single argument. The response
        /// text is deserialized into a new Vehicle instance.
        /// </summary>
        public async Task<Vehicle> GetVehicle(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<Vehicle>(await WebApiClient.Get("GetVehicle", cancellationToken, vehicleId.ToString()));
        }
        
        public async Task<Housing> GetHousing(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<Housing>(await WebApiClient.Get("GetHousing", cancellationToken, vehicleId.ToString()));
        }

        /// <summary>
        /// The id is formatted with the invariant culture so the thread's culture cannot change the
        /// digits. Boolean.ToString gives "True" or "False", so registrationId 1234 with isDeleted
        /// false sends the arguments "1234" and "False".
        /// </summary>
        public async Task<Vehicle> GetVehicleFromRegistrationId(Int32 registrationId, Boolean isDeleted, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<Vehicle>(await WebApiClient.Get("GetVehicleFromRegistrationId", cancellationToken, registrationId.ToString(CultureInfo.InvariantCulture), isDeleted.ToString()));
        }

        /// <summary>
        /// The response is read as one pair, with a Guid key and an Int16 value, rather than as two
        /// separate calls.
        /// </summary>
        public async Task<KeyValuePair<Guid, Int16>> GetVehicleIdAndCustomerIdFromRegistrationId(Int32 registrationId, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<KeyValuePair<Guid, Int16>>(await WebApiClient.Get("GetVehicleIdAndCustomerIdFromRegistrationId", cancellationToken, registrationId.ToString(CultureInfo.InvariantCulture)));
        }

        public async Task<List<HousingInformation>> ListBatteryVoltage(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<List<HousingInformation>>(await WebApiClient.Get("ListBatteryVoltage", cancellationToken, vehicleId.ToString()));
        }
        
        public async Task<List<VehicleBase>> ListFromParking(Guid parkingId, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<List<VehicleBase>>(await WebApiClient.Get("ListFromParking", cancellationToken, parkingId.ToString()));
        }
        
        /// <summary>
        /// The id list is the POST body. This method takes no cancellation token and calls Post
        /// without one, so the request cannot be cancelled from here.
        /// </summary>
        public async Task<List<VehicleBase>> ListVehicleFromIds(List<Guid> vehicleIds)
        {
            return JsonSerializerExtended.Deserialize<List<VehicleBase>>(await WebApiClient.Post("ListVehicleFromIds", vehicleIds));
        }

        /// <summary>
        /// An empty, null or whitespace-only response yields null without reaching the
        /// deserializer. Any other text is deserialized as Boolean?.
        /// </summary>
        public async Task<Boolean?> GetHousingVehicleIsDoorLocked(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            String result = await WebApiClient.Get("GetHousingVehicleIsDoorLocked", cancellationToken, vehicleId.ToString());
            return String.IsNullOrWhiteSpace(result) ? (Boolean?)null : JsonSerializerExtended.Deserialize<Boolean?>(result);
        }

        /// <summary>
        /// Only a null or empty response short-circuits to null here. A whitespace-only response
        /// still goes to the deserializer.
        /// </summary>
        public async Task<Boolean?> GetHousingVehicleImmobilizerEnable(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            String result = await WebApiClient.Get("GetHousingVehicleImmobilizerEnable", cancellationToken, vehicleId.ToString());
            return String.IsNullOrEmpty(result) ? (Boolean?)null : JsonSerializerExtended.Deserialize<Boolean?>(result);
        }
        
        /// <summary>
        /// A null or empty response gives null directly. Otherwise the text is deserialized as a
        /// JSON string value.
        /// </summary>
        public async Task<String> GetHousingVehicleBluetoothIdentifier(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            String result = await WebApiClient.Get("GetHousingVehicleBluetoothIdentifier", cancellationToken, vehicleId.ToString());
            return String.IsNullOrEmpty(result) ? null : JsonSerializerExtended.Deserialize<String>(result);
        }

        public async Task<BookingParameterGeolocation> GetHousingGeolocation(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<BookingParameterGeolocation>(await WebApiClient.Get("GetHousingGeolocation", cancellationToken, vehicleId.ToString()));
        }

        /// <summary>
        /// The door, immobilizer, geolocation-request and WhatsNew commands below all post a null
        /// body with the vehicle id as the only argument. They discard the returned text, so
        /// completing the task only means the call returned.
        /// </summary>
        public async Task OpenVehicleDoor(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            await WebApiClient.Post("OpenVehicleDoor", null, cancellationToken, vehicleId.ToString());
        }

        public async Task CloseVehicleDoor(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            await WebApiClient.Post("CloseVehicleDoor", null, cancellationToken, vehicleId.ToString());
        }

        public async Task EnableVehicleImmobilizer(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            await WebApiClient.Post("EnableVehicleImmobilizer", null, cancellationToken, vehicleId.ToString());
        }

        public async Task DisableVehicleImmobilizer(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            await WebApiClient.Post("DisableVehicleImmobilizer", null, cancellationToken, vehicleId.ToString());
        }

        public async Task RequestGeolocation(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            await WebApiClient.Post("RequestGeolocation", null, cancellationToken, vehicleId.ToString());
        }
        
        public async Task WhatsNew(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            await WebApiClient.Post("WhatsNew", null, cancellationToken, vehicleId.ToString());
        }
    
        /// <summary>
        /// The cooldown is deserialized straight into a TimeSpan, so the response must be in a
        /// format the serializer accepts for that type.
        /// </summary>
        public async Task<TimeSpan> GetWhatsNewCooldown(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<TimeSpan>(await WebApiClient.Get("GetWhatsNewCooldown", cancellationToken, vehicleId.ToString()));
        }
        
        /// <summary>
        /// Unlike the raw-text methods further down, this response goes through the deserializer as
        /// a String, so a JSON string literal comes back without its quotes and escapes.
        /// </summary>
        public async Task<String> GetHistory(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<String>(await WebApiClient.Get("GetHistory", cancellationToken, vehicleId.ToString()));
        }

        /// <summary>
        /// The whole Vehicle is the body. The result is a new instance deserialized from the
        /// response and is separate from the argument passed in.
        /// </summary>
        public async Task<Vehicle> CreateOrUpdate(Vehicle itemToCreateOrUpdate, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<Vehicle>(await WebApiClient.Post("CreateOrUpdate", itemToCreateOrUpdate, cancellationToken));
        }

        public async Task Delete(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            await WebApiClient.Delete("Delete", cancellationToken, vehicleId.ToString());
        }

        /// <summary>
        /// The method name ends in AsString, but the action sent is "Search". The response text is
        /// returned unparsed, so the caller must deserialize it.
        /// </summary>
        public async Task<String> SearchAsString(VehicleSearchParameter vehicleSearchParameter, CancellationToken? cancellationToken = null)
        {
            return await WebApiClient.Post("Search", vehicleSearchParameter, cancellationToken);
        }
        
        public async Task<String> ListLowBatteryVoltage(VehicleSearchParameter vehicleSearchParameter, CancellationToken? cancellationToken = null)
        {
            return await WebApiClient.Post("ListLowBatteryVoltage", vehicleSearchParameter, cancellationToken);
        }

        /// <summary>
        /// There are no arguments, and the count comes back as unparsed response text.
        /// </summary>
        public async Task<String> CountLowBatteryVoltage(CancellationToken? cancellationToken = null)
        {
            return await WebApiClient.Get("CountLowBatteryVoltage", cancellationToken);
        }
      

        /// <summary>
        /// skip and take become two arguments in that order, so skip 20 with take 10 sends "20"
        /// then "10". The text is returned unparsed.
        /// </summary>
        public async Task<String> ListHaulLaw(Int32 skip, Int32 take, CancellationToken? cancellationToken = null)
        {
            return await WebApiClient.Get("ListHaulLaw", cancellationToken, skip.ToString(), take.ToString());
        }

        /// <summary>
        /// The search text is the POST body, and take goes as an argument after the token; by
        /// default it is "5".
        /// </summary>
        public async Task<List<KeyValuePair<Guid, String>>> SearchFromValue(String searchValue, Int32 take = 5, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<List<KeyValuePair<Guid, String>>>(await WebApiClient.Post("SearchFromValue", searchValue, cancellationToken, take.ToString()));
        }

        /// <summary>
        /// Same flow as CreateOrUpdate under a different action: the Vehicle is posted and the
        /// response is deserialized into a new Vehicle.
        /// </summary>
        public async Task<Vehicle> EnableVehicle(Vehicle itemToUpdate, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<Vehicle>(await WebApiClient.Post("EnableVehicle", itemToUpdate, cancellationToken));
        }

        /// <summary>
        /// The counts come as a List&lt;Int16&gt; rather than named fields, so callers read them by
        /// position.
        /// </summary>
        public async Task<List<Int16>> CountActivVehicleAndVehicles(CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<List<Int16>>(await WebApiClient.Get("CountActivVehicleAndVehicles", cancellationToken));
        }

        /// <summary>
        /// A null isElectric gives an empty string through Nullable&lt;T&gt;.ToString, and true
        /// gives "True". So skip 0, take 50, isElectric true sends "0", "50" and "True".
        /// </summary>
        public async Task<string> ListVehicleMonitoring(Int32 skip, Int32 take, Boolean? isElectric = null, CancellationToken? cancellationToken = null)
        {
            return await WebApiClient.Get("ListVehicleMonitoring", cancellationToken, skip.ToString(), take.ToString(), isElectric.ToString());
        }

        /// <summary>
        /// The search parameter is posted as the body, and the response is deserialized into
        /// VehicleCustomerGeolocation items.
        /// </summary>
        public async Task<List<VehicleCustomerGeolocation>> ListForGeolocationFromParking(VehicleSearchParameter searchParameter, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<List<VehicleCustomerGeolocation>>(await WebApiClient.Post("ListForGeolocationFromParking", searchParameter, cancellationToken));
        }
        
        /// <summary>
        /// This method has the same body and result types as ListFromOrganization below. Only the
        /// action name differs, plural here and singular there.
        /// </summary>
        public async Task<List<VehicleCustomerGeolocation>> ListFromOrganizations(VehicleSearchParameter searchParameter, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<List<VehicleCustomerGeolocation>>(await WebApiClient.Post("ListFromOrganizations", searchParameter, cancellationToken));
        }

        public async Task<List<VehicleCustomerGeolocation>> ListFromOrganization(VehicleSearchParameter searchParameter, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<List<VehicleCustomerGeolocation>>(await WebApiClient.Post("ListFromOrganization", searchParameter, cancellationToken));
        }

       
        /// <summary>
        /// The registration ids are posted as a JSON list body rather than as arguments.
        /// </summary>
        public async Task<List<VehicleBase>> ListFromRegistrationId(List<int> listId, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<List<VehicleBase>>(await WebApiClient.Post("ListFromRegistrationId", listId, cancellationToken));
        }

        public async Task<VehicleCustomerGeolocation> GetVehicleCustomerGeolocationFromVehicleId(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<VehicleCustomerGeolocation>(await WebApiClient.Get("GetVehicleCustomerGeolocationFromVehicleId", cancellationToken, vehicleId.ToString()));
        }
        
        public async Task<List<VehicleBookingGeolocation>> ListGeolocationByBookingInProgressOrConfirmed(Boolean? isCarpooling = null, CancellationToken? cancellationToken = null)
        {
            // When isCarpooling is null, Nullable.ToString() yields an empty string, and the empty
            // segment is dropped, so the route is called without the filter.
            return JsonSerializerExtended.Deserialize<List<VehicleBookingGeolocation>>(await WebApiClient.Get("ListGeolocationByBookingInProgressOrConfirmed", cancellationToken, isCarpooling.ToString()));
        }

        /// <summary>
        /// The vehicle ids are sent as the body, and the matches are deserialized into
        /// VehicleBookingGeolocation items.
        /// </summary>
        public async Task<List<VehicleBookingGeolocation>> ListGeolocationByListId(List<Guid> vehicleIds, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<List<VehicleBookingGeolocation>>(await WebApiClient.Post("ListGeolocationByListId", vehicleIds, cancellationToken));
        }

        /// <summary>
        /// The byte content, content type and file name come back exactly as PostFileContent
        /// returns them, with no JSON step.
        /// </summary>
        public async Task<(Byte[] content, String contentType, String fileName)> Export(VehicleSearchParameter vehicleSearchParameter, CancellationToken? cancellationToken = null)
        {
            return await WebApiClient.PostFileContent("Export", vehicleSearchParameter, cancellationToken);
        }

        /// <summary>
        /// With a personId, its "D"-format Guid is passed as the one argument. Without one, Get is
        /// called with the token only, not with an empty argument. Both branches share the same
        /// deserialization.
        /// </summary>
        public async Task<List<VehicleBookingGeolocation>> ListGeolocationCarpooling(Guid? personId = null, CancellationToken? cancellationToken = null)
        {
            string resultat;

            if (personId.HasValue)
            {
                resultat = await WebApiClient.Get("ListGeolocationCarpooling", cancellationToken, personId.Value.ToString()); 
            }
            else
            {
                resultat = await WebApiClient.Get("ListGeolocationCarpooling", cancellationToken); 
            }
            
            return JsonSerializerExtended.Deserialize<List<VehicleBookingGeolocation>>(resultat);
        }
        
        
        /// <summary>
        /// Same flow as Export, under the "ExportInterventions" action.
        /// </summary>
        public async Task<(Byte[] content, String contentType, String fileName)> ExportInterventions(VehicleSearchParameter vehicleSearchParameter, CancellationToken? cancellationToken = null)
        {
            return await WebApiClient.PostFileContent("ExportInterventions", vehicleSearchParameter, cancellationToken);
        }
        
        /// <summary>
        /// The file bytes are the POST body. GetAwaiter().GetResult() blocks the calling thread
        /// until the post finishes and rethrows its exception directly rather than wrapped in an
        /// AggregateException. The response is discarded.
        /// </summary>
        public void Import(Byte[] fileToImport)
        {
            WebApiClient.Post("Import", fileToImport).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The result is one pair: an Int32 key and a list of FaultCode items as its value. This
        /// method takes no cancellation token.
        /// </summary>
        public async Task<KeyValuePair<Int32, List<FaultCode>>> SearchFaultCode(FaultCodeSearchParameter faultCodeSearchParameter)
        {
            return JsonSerializerExtended.Deserialize<KeyValuePair<Int32, List<FaultCode>>>(await WebApiClient.Post("SearchFaultCode", faultCodeSearchParameter));
        }

        /// <summary>
        /// This posts the same parameter to its own action and returns the response text unparsed.
        /// </summary>
        public async Task<String> SearchFaultCodeAsString(FaultCodeSearchParameter faultCodeSearchParameter)
        {
            return await WebApiClient.Post("SearchFaultCodeAsString", faultCodeSearchParameter);
        }
    }
}
