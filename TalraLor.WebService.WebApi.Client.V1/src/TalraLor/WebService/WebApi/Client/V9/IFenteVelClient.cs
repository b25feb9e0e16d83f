/*
 * Declares the V9 e-Colibri calls. They carry the same BookingParameter booking and vehicle
 * actions as the V1 e-BIS client, plus housing reads and changes by number and
 * HousingTypeEntityEnum.
 */
using TalraLor.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Threading.Tasks;
using TalraLor.BusinessObject;
using System.Collections.Generic;

namespace TalraLor.WebService.WebApi.Client.V9
{
    /// <summary>
    /// Calls of the "V9/e-Colibri" route.
    /// </summary>
    public interface IFenteVelClient : IBaseClient
    {
        /// <summary>
        /// Two overloads: this one also takes a booking code, and the next takes only the housing
        /// number and type.
        /// </summary>
        Task<string> GetBluetoothIdentifier(string housingNumber, HousingTypeEntityEnum housingType, string bookingCode);
        Task<string> GetBluetoothIdentifier(string housingNumber, HousingTypeEntityEnum housingType);
        Task<Housing> AddHousing(Housing housing, HousingTypeEntityEnum housingType);
        Task<Housing> GetHousing(string housingNumber, HousingTypeEntityEnum housingType);
        /// <summary>
        /// Lists housings for one short customer id, the type of CustomerEntity.Id and
        /// HousingEntity.PantheonCustomerId.
        /// </summary>
        Task<List<Housing>> ListHousingWithVehicleIsMalfunctionIndicatorLamp(short pantheonCustomerId);
        /// <summary>
        /// Information is read either by page with take and skip here or by date window in the next
        /// method, one information type per call.
        /// </summary>
        Task<List<HousingInformation>> ListHousingInformation(string housingNumber, HousingTypeEntityEnum housingType, HousingInformationEntityType type, int take, int skip);
        Task<List<HousingInformation>> ListHousingInformationFromDate(string housingNumber, HousingTypeEntityEnum housingType, HousingInformationEntityType type, DateTime dateBegin, DateTime dateEnd);
        Task AddBooking(BookingParameter bookingParameter);
        Task UpdateBooking(BookingParameter bookingParameter);
        Task DeleteBooking(BookingParameter bookingParameter);
        Task ClearBooking(BookingParameter bookingParameter);
        Task RequestGeolocation(BookingParameter bookingParameter);
        /// <summary>
        /// isEnabled selects whether the immobilizer is turned on or off.
        /// </summary>
        Task RequestImmobilizerEnable(BookingParameter bookingParameter, bool isEnabled);
        Task RequestStartBooking(BookingParameter bookingParameter);
        Task RequestStopBooking(BookingParameter bookingParameter);
        Task RequestOpenVehicle(BookingParameter bookingParameter);
        Task RequestCloseVehicle(BookingParameter bookingParameter);
        Task RequestConfiguration(BookingParameter bookingParameter);
        Task SetHousingIsInstalled(string housingNumber, HousingTypeEntityEnum housingType, bool isInstalled);
        Task AdditionalAction(BookingParameter bookingParameter, HousingMessageActionEnum housingMessageAction);
    }
}
