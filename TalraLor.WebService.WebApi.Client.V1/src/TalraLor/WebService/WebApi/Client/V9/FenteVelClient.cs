/*
 * Wraps the web API route V9/e-Colibri: housing lookups, information history, a malfunction-lamp
 * housing listing, and the same booking command set as the V1 clients. Each method sends its own
 * name as the action, an optional body and string arguments through the inherited WebApiClient.
 * Commands ignore the reply; queries deserialize it with System.Text.Json. No method in this class
 * handles a blank reply.
 */
using TalraLor.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Text.Json;
using System.Threading.Tasks;
using TalraLor.BusinessObject;
using System.Collections.Generic;

namespace TalraLor.WebService.WebApi.Client.V9
{
    public class FenteVelClient : BaseClient, IFenteVelClient
    {
        public FenteVelClient(string baseUri, string login, string password) : base(baseUri, "V9/e-Colibri", login, password)
        {

        }

        /// <summary>
        /// Adds an existing token and its expiry, which are handed to the base class with the
        /// credentials.
        /// </summary>
        public FenteVelClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, "V9/e-Colibri", login, password, token, tokenExpiration)
        {

        }

        /// <summary>
        /// This overload adds the booking code as a third argument; the reply must be a JSON string
        /// literal.
        /// </summary>
        public async Task<string> GetBluetoothIdentifier(string housingNumber, HousingTypeEntityEnum housingType, string bookingCode)
        {
            string stringReturn = await WebApiClient.Get("GetBluetoothIdentifier", housingNumber, housingType.ToString(), bookingCode);
            return JsonSerializer.Deserialize<string>(stringReturn);
        }

        /// <summary>
        /// Calls the same action with only the number and type name, leaving the booking code out
        /// of the request.
        /// </summary>
        public async Task<string> GetBluetoothIdentifier(string housingNumber, HousingTypeEntityEnum housingType)
        {
            string stringReturn = await WebApiClient.Get("GetBluetoothIdentifier", housingNumber, housingType.ToString());
            return JsonSerializer.Deserialize<string>(stringReturn);
        }

        public async Task<Housing> AddHousing(Housing housing, HousingTypeEntityEnum housingType)
        {
            string stringReturn = await WebApiClient.Post("AddHousing", housing, housingType.ToString());
            // Returns a new Housing read from the reply, not the instance that was sent.
            return JsonSerializer.Deserialize<Housing>(stringReturn);
        }

        public async Task<Housing> GetHousing(string housingNumber, HousingTypeEntityEnum housingType)
        {
            string stringReturn = await WebApiClient.Get("GetHousing", housingNumber, housingType.ToString());
            // Looks the housing up by number and type name, not by numeric Id as
            // HousingManagementClient does.
            return JsonSerializer.Deserialize<Housing>(stringReturn);
        }

        public async Task<List<Housing>> ListHousingWithVehicleIsMalfunctionIndicatorLamp(short pantheonCustomerId)
        {
            // The short customer Id is sent as decimal text; the reply is read as a list of
            // housings.
            string stringReturn = await WebApiClient.Get("ListHousingWithVehicleIsMalfunctionIndicatorLamp", pantheonCustomerId.ToString());
            return JsonSerializer.Deserialize<List<Housing>>(stringReturn);
        }

        public async Task<List<HousingInformation>> ListHousingInformation(string housingNumber, HousingTypeEntityEnum housingType, HousingInformationEntityType type, int take, int skip)
        {
            // take comes before skip in the arguments, so take 10 and skip 0 send "10" then "0".
            string stringReturn = await WebApiClient.Get("ListHousingInformation", housingNumber, housingType.ToString(), type.ToString(), take.ToString(), skip.ToString());
            return JsonSerializer.Deserialize<List<HousingInformation>>(stringReturn);
        }

        public async Task<List<HousingInformation>> ListHousingInformationFromDate(string housingNumber, HousingTypeEntityEnum housingType, HousingInformationEntityType type, DateTime dateBegin, DateTime dateEnd)
        {
            // Both bounds use the base class's DateFormat.
            string stringReturn = await WebApiClient.Get("ListHousingInformationFromDate", housingNumber, housingType.ToString(), type.ToString(), dateBegin.ToString(this.DateFormat), dateEnd.ToString(this.DateFormat));
            return JsonSerializer.Deserialize<List<HousingInformation>>(stringReturn);
        }

        /// <summary>
        /// From here on, each booking command posts a BookingParameter body. The exceptions are
        /// UpdateBooking, which uses Put, and SetHousingIsInstalled, which sends no body.
        /// </summary>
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
            // Deletion goes through Post, carrying the parameters as a body.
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
            // The flag follows the body as True or False.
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
            // No body; the number, the type name and the flag go as three string arguments.
            await WebApiClient.Post("SetHousingIsInstalled", null, housingNumber, housingType.ToString(), isInstalled.ToString());
        }

        public async Task AdditionalAction(BookingParameter bookingParameter, HousingMessageActionEnum housingMessageAction)
        {
            // The action enum is sent as its member name after the body.
            await WebApiClient.Post("AdditionalAction", bookingParameter, housingMessageAction.ToString());
        }
    }
}
