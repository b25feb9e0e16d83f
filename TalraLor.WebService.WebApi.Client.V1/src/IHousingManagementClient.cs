/*
 * Declares the housing management calls. It combines the BookingParameter booking and vehicle
 * actions also found on the e-BIS client with reads by int id or id list, lookups by number and
 * type, virtual key message calls, and direct updates of kilometers and energy.
 */
using TalraLor.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Threading.Tasks;
using TalraLor.BusinessObject;
using System.Collections.Generic;

namespace TalraLor.WebService.WebApi.Client.V1
{
    /// <summary>
    /// Calls of the "V1/HousingManagement" route.
    /// </summary>
    public interface IHousingManagementClient : IBaseClient
    {
        Task<bool> IsBookingExists(string bookingCode);
        Task<string> GetBluetoothIdentifier(string housingNumber, HousingTypeEntityEnum housingType, string bookingCode);
        Task<Housing> AddHousing(Housing housing, HousingTypeEntityEnum housingType);
        Task<Housing> GetHousing(int id);
        Task<List<Housing>> ListHousingFromIdList(List<int> listHousingId);
        /// <summary>
        /// Paged by take and skip for one information type. The FromDate variant below takes a date
        /// window instead.
        /// </summary>
        Task<List<HousingInformation>> ListHousingInformation(string housingNumber, HousingTypeEntityEnum housingType, HousingInformationEntityType type, int take, int skip);
        Task<List<HousingInformation>> ListHousingInformationFromDate(string housingNumber, HousingTypeEntityEnum housingType, HousingInformationEntityType type, DateTime dateBegin, DateTime dateEnd);
        /// <summary>
        /// Takes a dictionary from int to an optional DateTime and answers with a dictionary keyed
        /// by int.
        /// </summary>
        Task<Dictionary<int, HousingInformation>> ListLastGeolocations(Dictionary<int, DateTime?> housingNumberDates);
        Task AddBooking(BookingParameter bookingParameter);
        Task UpdateBooking(BookingParameter bookingParameter);
        Task DeleteBooking(BookingParameter bookingParameter);
        Task ClearBooking(BookingParameter bookingParameter);
        Task RequestGeolocation(BookingParameter bookingParameter);
        Task RequestImmobilizerEnable(BookingParameter bookingParameter, bool isEnabled);
        Task RequestStartBooking(BookingParameter bookingParameter);
        Task RequestStopBooking(BookingParameter bookingParameter);
        Task RequestOpenVehicle(BookingParameter bookingParameter);
        Task RequestCloseVehicle(BookingParameter bookingParameter);
        Task RequestConfiguration(BookingParameter bookingParameter);
        Task SetHousingIsInstalled(string housingNumber, HousingTypeEntityEnum housingType, bool isInstalled);
        Task AdditionalAction(BookingParameter bookingParameter, HousingMessageActionEnum housingMessageAction);
        /// <summary>
        /// Sends a batch of raw byte arrays in one call and returns a list of
        /// HousingVirtualKeyResponse.
        /// </summary>
        Task<IList<HousingVirtualKeyResponse>> PostODERequests(IList<byte[]> requestsData);
        /// <summary>
        /// A booking code returns a single HousingVirtualKeyMessage, while
        /// ListHousingMessagesFromHousingId below returns a list.
        /// </summary>
        Task<HousingVirtualKeyMessage> ListHousingMessagesFromBookingCode(string bookingCode);
        Task UpdateHousingMessageConfirmDate(int housingMessageId);
        /// <summary>
        /// Kilometers are an int and energy a short, the same types as
        /// HousingEntity.VehicleKilometer and EnergyPercentageLeft.
        /// </summary>
        Task UpdateHousingKilometers(string housingNumber, HousingTypeEntityEnum housingType, int vehicleKilometers);
        Task UpdateHousingEnergyLeft(string housingNumber, HousingTypeEntityEnum housingType, short energyPercentageLeft);
        Task<List<HousingVirtualKeyMessage>> ListHousingMessagesFromHousingId(int housingId);
    }
}
