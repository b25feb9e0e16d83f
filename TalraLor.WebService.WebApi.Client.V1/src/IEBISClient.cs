/*
 * Declares the e-BIS calls. Booking and vehicle actions each take one BookingParameter, while
 * housing reads and changes address a housing by its number together with a HousingTypeEntityEnum,
 * never by id.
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
    /// Calls of the "V1/e-BIS" route.
    /// </summary>
    public interface IEBISClient : IBaseClient
    {
        Task AddBooking(BookingParameter bookingParameter);
        Task UpdateBooking(BookingParameter bookingParameter);
        Task DeleteHousing(string housingNumber, HousingTypeEntityEnum housingType);
        Task DeleteBooking(BookingParameter bookingParameter);
        Task ClearBooking(BookingParameter bookingParameter);
        Task RequestGeolocation(BookingParameter bookingParameter);
        /// <summary>
        /// The bool chooses between enabling and disabling, so one call covers both directions.
        /// </summary>
        Task RequestImmobilizerEnable(BookingParameter bookingParameter, bool isEnabled);
        Task RequestStartBooking(BookingParameter bookingParameter);
        Task RequestStopBooking(BookingParameter bookingParameter);
        Task RequestOpenVehicle(BookingParameter bookingParameter);
        Task RequestCloseVehicle(BookingParameter bookingParameter);
        Task RequestConfiguration(BookingParameter bookingParameter);
        Task SetKilometer(BookingParameter bookingParameter);
        Task RequestHousingInformation(BookingParameter bookingParameter);
        Task AdditionalAction(BookingParameter bookingParameter, HousingMessageActionEnum housingMessageAction);
        Task SetHousingIsInstalled(string housingNumber, HousingTypeEntityEnum housingType, bool isInstalled);
        /// <summary>
        /// A booking is found from its housing's number and type plus its booking code.
        /// </summary>
        Task<Booking> GetBooking(string housingNumber, HousingTypeEntityEnum housingType, string bookingCode);
        /// <summary>
        /// Takes the housing and its type separately and returns a Housing.
        /// </summary>
        Task<Housing> AddHousing(Housing housing, HousingTypeEntityEnum housingType);
        Task<Housing> GetHousing(string housingNumber, HousingTypeEntityEnum housingType);
        Task<HousingInformation> GetHousingInformation(string housingNumber, HousingTypeEntityEnum housingType, HousingInformationEntityType housingInformationEntityType);
        /// <summary>
        /// Reads between dateBegin and dateEnd for every HousingInformationEntityType in listType
        /// at once, whereas GetHousingInformation reads a single type.
        /// </summary>
        Task<List<HousingInformation>> ListHousingInformation(string housingNumber, HousingTypeEntityEnum housingType, List<HousingInformationEntityType> listType, DateTime dateBegin, DateTime dateEnd);
    }
}
