using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TalraLor.BusinessObject;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Client contract for the QuanoNo car-sharing session and booking calls.
/// </summary>
public interface IQuanoNoApiService
{
    /// <summary>
    /// Initialize a session to the QuanoNo API
    /// </summary>
    /// <param name="sessionRequestToken"></param>
    /// <param name="vehicleId"></param>
    /// <returns></returns>
    Task<string> InitializeCarSharingSession(string sessionRequestToken, Guid vehicleId);

    /// <summary>
    /// Start a booking
    /// </summary>
    /// <param name="housingNumber"></param>
    /// <param name="bookingCode"></param>
    /// <param name="requestDate"></param>
    /// <param name="informations"></param>
    /// <returns></returns>
    Task StartBooking(string housingNumber, string bookingCode, DateTime requestDate,
        List<HousingInformation>? informations = null);

    /// <summary>
    /// Stop a booking
    /// </summary>
    /// <param name="housingNumber"></param>
    /// <param name="bookingCode"></param>
    /// <param name="requestDate"></param>
    /// <param name="isTimeout"></param>
    /// <param name="informations"></param>
    /// <returns></returns>
    Task StopBooking(string housingNumber, string bookingCode, DateTime requestDate, bool isTimeout = false,
        List<HousingInformation>? informations = null);
}
