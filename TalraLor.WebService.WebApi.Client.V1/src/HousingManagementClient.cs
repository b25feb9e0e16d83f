/*
 * Wraps the web API route V1/HousingManagement: housing lookups, information history, booking
 * commands, vehicle messages, and mileage and energy updates. Each method hands its own name as
 * the action, an optional body and string arguments to the inherited WebApiClient. Commands ignore
 * the reply; queries read it with System.Text.Json. Empty replies are handled differently by
 * method: PostODERequests turns them into an empty list, ListHousingMessagesFromBookingCode turns
 * them into null, and the rest pass them straight to the deserializer.
 */
using TalraLor.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Text.Json;
using System.Threading.Tasks;
using TalraLor.BusinessObject;
using System.Collections.Generic;

namespace TalraLor.WebService.WebApi.Client.V1
{
    public class HousingManagementClient : BaseClient, IHousingManagementClient
    {
        public HousingManagementClient(string baseUri, string login, string password) : base(baseUri, "V1/HousingManagement", login, password)
        {

        }

        public HousingManagementClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, "V1/HousingManagement", login, password, token, tokenExpiration)
        {

        }

        public async Task<bool> IsBookingExists(string bookingCode)
        {
            string stringReturn = await WebApiClient.Get("IsBookingExists", bookingCode);
            // The reply must be a JSON boolean. Text such as true parses, while an empty reply
            // makes the deserializer throw.
            return JsonSerializer.Deserialize<bool>(stringReturn);
        }

        public async Task<string> GetBluetoothIdentifier(string housingNumber, HousingTypeEntityEnum housingType, string bookingCode)
        {
            string stringReturn = await WebApiClient.Get("GetBluetoothIdentifier", housingNumber, housingType.ToString(), bookingCode);
            // The reply is expected as a JSON string literal, so quoted text like "X1" comes back
            // as X1; unquoted text fails to parse.
            return JsonSerializer.Deserialize<string>(stringReturn);
        }

        public async Task<Housing> AddHousing(Housing housing, HousingTypeEntityEnum housingType)
        {
            string stringReturn = await WebApiClient.Post("AddHousing", housing, housingType.ToString());
            return JsonSerializer.Deserialize<Housing>(stringReturn);
        }

        public async Task<Housing> GetHousing(int id)
        {
            // Looks a housing up by its numeric Id, unlike the EBISClient and FenteVelClient
            // versions, which take a number and a type.
            string stringReturn = await WebApiClient.Get("GetHousing", id.ToString());
            return JsonSerializer.Deserialize<Housing>(stringReturn);
        }

        public async Task<List<Housing>> ListHousingFromIdList(List<int> listHousingId)
        {
            // The Id list travels as the body rather than as arguments.
            string stringReturn = await WebApiClient.Post("ListHousingFromIdList", listHousingId);
            return JsonSerializer.Deserialize<List<Housing>>(stringReturn);
        }

        public async Task<List<HousingInformation>> ListHousingInformation(string housingNumber, HousingTypeEntityEnum housingType, HousingInformationEntityType type, int take, int skip)
        {
            // Paging values go as text with take before skip; take 20 and skip 40 are sent as "20"
            // then "40".
            string stringReturn = await WebApiClient.Get("ListHousingInformation", housingNumber, housingType.ToString(), type.ToString(), take.ToString(), skip.ToString());
            return JsonSerializer.Deserialize<List<HousingInformation>>(stringReturn);
        }

        public async Task<List<HousingInformation>> ListHousingInformationFromDate(string housingNumber, HousingTypeEntityEnum housingType, HousingInformationEntityType type, DateTime dateBegin, DateTime dateEnd)
        {
            // Both dates use the base class's DateFormat, the same pattern the other date-range
            // calls in these clients use.
            string stringReturn = await WebApiClient.Get("ListHousingInformationFromDate", housingNumber, housingType.ToString(), type.ToString(), dateBegin.ToString(this.DateFormat), dateEnd.ToString(this.DateFormat));
            return JsonSerializer.Deserialize<List<HousingInformation>>(stringReturn);
        }

        public async Task<Dictionary<int, HousingInformation>> ListLastGeolocations(Dictionary<int, DateTime?> housingNumberDates)
        {
            // Posts a map from int keys to optional dates. The reply comes back as a map with the
            // same kind of key, holding one information record per entry the server returns.
            string stringReturn = await WebApiClient.Post("ListLastGeolocations", housingNumberDates);
            return JsonSerializer.Deserialize<Dictionary<int, HousingInformation>>(stringReturn);
        }

        public async Task AddBooking(BookingParameter bookingParameter)
        {
            await WebApiClient.Post("AddBooking", bookingParameter);
        }

        public async Task UpdateBooking(BookingParameter bookingParameter)
        {
            await WebApiClient.Put("UpdateBooking", bookingParameter);
        }

        public async Task DeleteBooking(BookingParameter bookingParameter)
        {
            await WebApiClient.Post("DeleteBooking", bookingParameter);
        }

        public async Task ClearBooking(BookingParameter bookingParameter)
        {
            await WebApiClient.Post("ClearBooking", bookingParameter);
        }

        public async Task RequestGeolocation(BookingParameter bookingParameter)
        {
            await WebApiClient.Post("RequestGeolocation", bookingParameter);
        }

        public async Task RequestImmobilizerEnable(BookingParameter bookingParameter, bool isEnabled)
        {
            await WebApiClient.Post("RequestImmobilizerEnable", bookingParameter, isEnabled.ToString());
        }

        public async Task RequestStartBooking(BookingParameter bookingParameter)
        {
            await WebApiClient.Post("RequestStartBooking", bookingParameter);
        }

        public async Task RequestStopBooking(BookingParameter bookingParameter)
        {
            await WebApiClient.Post("RequestStopBooking", bookingParameter);
        }

        public async Task RequestOpenVehicle(BookingParameter bookingParameter)
        {
            await WebApiClient.Post("RequestOpenVehicle", bookingParameter);
        }

        public async Task RequestCloseVehicle(BookingParameter bookingParameter)
        {
            await WebApiClient.Post("RequestCloseVehicle", bookingParameter);
        }

        public async Task RequestConfiguration(BookingParameter bookingParameter)
        {
            await WebApiClient.Post("RequestConfiguration", bookingParameter);
        }

        public async Task SetHousingIsInstalled(string housingNumber, HousingTypeEntityEnum housingType, bool isInstalled)
        {
            // No body; the housing number, the type name and True or False go as arguments.
            await WebApiClient.Post("SetHousingIsInstalled", null, housingNumber, housingType.ToString(), isInstalled.ToString());
        }

        public async Task AdditionalAction(BookingParameter bookingParameter, HousingMessageActionEnum housingMessageAction)
        {
            await WebApiClient.Post("AdditionalAction", bookingParameter, housingMessageAction.ToString());
        }

        public async Task<IList<HousingVirtualKeyResponse>> PostODERequests(IList<byte[]> requestsData)
        {
            // The raw byte arrays go as the body; how they are encoded is left to WebApiClient.
            string stringReturn = await WebApiClient.Post("PostODERequests", requestsData);

            // A blank or whitespace-only reply gives an empty list, so callers never see null from
            // this branch.
            if (string.IsNullOrWhiteSpace(stringReturn))
            {
                return new List<HousingVirtualKeyResponse>();
            }
            
            return JsonSerializer.Deserialize<List<HousingVirtualKeyResponse>>(stringReturn);
        }

        public async Task<HousingVirtualKeyMessage> ListHousingMessagesFromBookingCode(string bookingCode)
        {
            string stringReturn = await WebApiClient.Get("ListHousingMessagesFromBookingCode", bookingCode);
            // Here a blank reply gives null instead, so callers must check for it.
            if (string.IsNullOrWhiteSpace(stringReturn))
                return null;

            return JsonSerializer.Deserialize<HousingVirtualKeyMessage>(stringReturn);
        }

        public async Task UpdateHousingMessageConfirmDate(int housingMessageId)
        {
            // Takes the bare Id, whereas DialerClient takes a whole HousingMessage and sends its
            // Id.
            await WebApiClient.Put("UpdateHousingMessageConfirmDate", null, housingMessageId.ToString());
        }

        public async Task UpdateHousingKilometers(string housingNumber, HousingTypeEntityEnum housingType, int vehicleKilometers)
        {
            // Kilometers go as decimal text after the number and type name; no range check is made
            // here.
            await WebApiClient.Put("UpdateHousingKilometers", null, housingNumber, housingType.ToString(), vehicleKilometers.ToString());
        }

        public async Task UpdateHousingEnergyLeft(string housingNumber, HousingTypeEntityEnum housingType, short energyPercentageLeft)
        {
            // The percentage is a short sent as text; nothing here keeps it between 0 and 100.
            await WebApiClient.Put("UpdateHousingEnergyLeft", null, housingNumber, housingType.ToString(), energyPercentageLeft.ToString());
        }

        public async Task<List<HousingVirtualKeyMessage>> ListHousingMessagesFromHousingId(int housingId)
        {
            string stringReturn = await WebApiClient.Get("ListHousingMessagesFromHousingId", housingId.ToString());
            // Unlike the booking-code lookup, this passes the reply straight to the deserializer
            // with no blank check.
            return JsonSerializer.Deserialize<List<HousingVirtualKeyMessage>>(stringReturn);
        }
    }
}
