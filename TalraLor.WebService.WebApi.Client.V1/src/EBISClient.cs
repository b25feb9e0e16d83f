/*
 * Wraps the web API route V1/e-BIS for booking commands and housing queries. Each method passes
 * its own name as the action, with an optional body object and a list of string arguments, to the
 * inherited WebApiClient and awaits it. Commands discard the reply; queries deserialize the
 * returned text into the matching entity with System.Text.Json. Enums and booleans become text
 * before sending, so the server sees member names and True or False rather than numbers.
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
    public class EBISClient : BaseClient, IEBISClient
    {
        public EBISClient(string baseUri, string login, string password) : base(baseUri, "V1/e-BIS", login, password)
        {

        }

        /// <summary>
        /// Also takes a token and its expiry, so the base class starts with a token the caller
        /// already holds.
        /// </summary>
        public EBISClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, "V1/e-BIS", login, password, token, tokenExpiration)
        {

        }

        public async Task AddBooking(BookingParameter bookingParameter)
        {
            await WebApiClient.Post("AddBooking", bookingParameter);
        }

        public async Task UpdateBooking(BookingParameter bookingParameter)
        {
            await WebApiClient.Put("UpdateBooking", bookingParameter);
        }

        public async Task DeleteHousing(string housingNumber, HousingTypeEntityEnum housingType)
        {
            // Uses the Delete verb with no body; the housing is identified only by its number and
            // type name.
            await WebApiClient.Delete("DeleteHousing", housingNumber.ToString(), housingType.ToString());
        }

        public async Task DeleteBooking(BookingParameter bookingParameter)
        {
            // Sent with Post rather than Delete, so the whole BookingParameter goes as the body.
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
            // The flag follows the body as text: true becomes True and false becomes False.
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

        public async Task SetKilometer(BookingParameter bookingParameter)
        {
            await WebApiClient.Post("SetKilometer", bookingParameter);
        }

        public async Task RequestHousingInformation(BookingParameter bookingParameter)
        {
            await WebApiClient.Post("RequestHousingInformation", bookingParameter);
        }

        public async Task AdditionalAction(BookingParameter bookingParameter, HousingMessageActionEnum housingMessageAction)
        {
            await WebApiClient.Post("AdditionalAction", bookingParameter, housingMessageAction.ToString());
        }

        public async Task SetHousingIsInstalled(string housingNumber, HousingTypeEntityEnum housingType, bool isInstalled)
        {
            // No body is sent; the number, the type name and the flag go as three string arguments
            // in that order.
            await WebApiClient.Post("SetHousingIsInstalled", null, housingNumber, housingType.ToString(), isInstalled.ToString());
        }

        public async Task<Booking> GetBooking(string housingNumber, HousingTypeEntityEnum housingType, string bookingCode)
        {
            // Arguments go in the order number, type name, booking code; swapping the two plain
            // strings would still compile but would send the wrong values.
            string stringReturn = await WebApiClient.Get("GetBooking", housingNumber, housingType.ToString(), bookingCode);
            return JsonSerializer.Deserialize<Booking>(stringReturn);
        }

        public async Task<Housing> AddHousing(Housing housing, HousingTypeEntityEnum housingType)
        {
            string stringReturn = await WebApiClient.Post("AddHousing", housing, housingType.ToString());
            // The housing returned is a new object built from the reply, not the instance passed
            // in.
            return JsonSerializer.Deserialize<Housing>(stringReturn);
        }

        public async Task<Housing> GetHousing(string housingNumber, HousingTypeEntityEnum housingType)
        {
            string stringReturn = await WebApiClient.Get("GetHousing", housingNumber, housingType.ToString());
            return JsonSerializer.Deserialize<Housing>(stringReturn);
        }

        public async Task<HousingInformation> GetHousingInformation(string housingNumber, HousingTypeEntityEnum housingType, HousingInformationEntityType housingInformationEntityType)
        {
            string stringReturn = await WebApiClient.Get("GetHousingInformation", housingNumber, housingType.ToString(), housingInformationEntityType.ToString());
            // An empty or null reply yields null instead of reaching the deserializer, which
            // throws a JsonException on empty text.
            return !string.IsNullOrEmpty(stringReturn) ? JsonSerializer.Deserialize<HousingInformation>(stringReturn) : null;
        }

        public async Task<List<HousingInformation>> ListHousingInformation(string housingNumber, HousingTypeEntityEnum housingType, List<HousingInformationEntityType> listType, DateTime dateBegin, DateTime dateEnd)
        {
            // Posts the list of wanted information types as the body. Both bounds are formatted
            // with the base class's DateFormat, so the server must parse that same pattern.
            string stringReturn = await WebApiClient.Post("ListHousingInformation", listType, housingNumber, housingType.ToString(), dateBegin.ToString(this.DateFormat), dateEnd.ToString(this.DateFormat));
            return JsonSerializer.Deserialize<List<HousingInformation>>(stringReturn);
        }
    }
}
