using TalraLor.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V3.Service
{
    /// <summary>
    /// Defines a service to communicate with housing API.
    /// </summary>
    /// <seealso cref="DaldeZo.Library.WebApi.Client.IBaseClient" />
    public interface IHousingManagementClient : IBaseClient
    {
        /// <summary>
        /// Send information relative to a new booking
        /// </summary>
        Task<bool> AddBadgeForBooking(short pantheonCustomerId, int housingId, string bookingCode, string badgeNumber, byte carpoolerType, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Confirms the card.
        /// </summary>
        Task<BookingParameter> ConfirmCard(short pantheonCustomerId, int housingId, string badgeNumber, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Confirms the add booking.
        /// </summary>
        Task ConfirmAddBooking(short pantheonCustomerId, string bookingCode, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Confirms the add booking.
        /// </summary>
        Task ConfirmAddBooking(short pantheonCustomerId, string bookingCode, DateTime? awaitSendingDate, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Confirms the update booking.
        /// </summary>
        Task ConfirmUpdateBooking(short pantheonCustomerId, string bookingCode, UpdateWorkflowEnum updateWorkflow, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Confirms the update booking.
        /// </summary>
        Task ConfirmUpdateBooking(short pantheonCustomerId, string bookingCode, UpdateWorkflowEnum updateWorkflow, DateTime? awaitSendingDate, CancellationToken? cancellationToken = default);
                
        /// <summary>
        /// Confirms the delete booking.
        /// </summary>
        Task ConfirmDeleteBooking(short pantheonCustomerId, string bookingCode, CancellationToken? cancellationToken = default);
               
        /// <summary>
        /// Send information relative to starting provided booking.
        /// </summary>
        Task StartBooking(short pantheonCustomerId, string bookingCode, DateTime startDate, int kilometer, List<HousingInformation> listHousingInformation, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Send information relative to stopping provided booking.
        /// </summary>
        Task StopBooking(short pantheonCustomerId, string bookingCode, DateTime stopDate, int kilometer, bool isTimeout, List<HousingInformation> listHousingInformation, CancellationToken? cancellationToken = default);
      
        /// <summary>
        /// Send information relative to not starting provided booking.
        /// </summary>
        Task NotStartBooking(short pantheonCustomerId, string bookingCode, List<HousingInformation> listHousingInformation, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Confirms the open vehicle.
        /// </summary>
        Task ConfirmOpenVehicle(short pantheonCustomerId, int housingId, string bookingCode, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Confirms the close vehicle.
        /// </summary>
        Task ConfirmCloseVehicle(short pantheonCustomerId, int housingId, string bookingCode, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Send immobilizer information
        /// </summary>
        Task ConfirmImmobilizerEnable(short pantheonCustomerId, int housingId, bool value, CancellationToken? cancellationToken = default);
                
        /// <summary>
        /// Send vehicle information
        /// </summary>
        Task HousingInformation(short pantheonCustomerId, int housingId, string housingNumber, string bookingCode, List<HousingInformation> listHousingInformation, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Request vehicle configuration
        /// </summary>
        Task<HousingConfiguration> RequestConfiguration(short pantheonCustomerId, int housingId, string housingNumber, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Send information to update last communication date
        /// </summary>
        Task UpdateLastCommunicationDate(short pantheonCustomerId, int housingId, string housingNumber, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Send information relative to a new booking
        /// </summary>
        Task<bool> AddParkingForBooking(short pantheonCustomerId, string bookingCode, int latitude, int longitude, CancellationToken? cancellationToken = default);
    }
}
