using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TalraLor.BusinessObject;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Client contract that relays messages between the server and the vehicle device.
/// </summary>
public interface IOdeApiService
{
    /// <summary>
    /// Send a message to the EMOB system to confirm that we receive a message to send
    /// </summary>
    /// <param name="messageId"></param>
    /// <returns></returns>
    Task ConfirmOdeMessage(int messageId);

    /// <summary>
    /// Get a message to send to the EMOB system for a booking
    /// </summary>
    /// <param name="bookingCode"></param>
    /// <returns></returns>
    Task<HousingVirtualKeyMessage?> GetOdeMessagesForBooking(string bookingCode);

    /// <summary>
    /// Get the messages for the vehicle
    /// </summary>
    /// <param name="vehicleId"></param>
    /// <returns></returns>
    Task<List<HousingVirtualKeyMessage>> GetOdeMessagesForVehicle(Guid vehicleId);
    
    /// <summary>
    /// Post a message to ERENT server
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    Task PostOdeMessage(byte[] message);
}
