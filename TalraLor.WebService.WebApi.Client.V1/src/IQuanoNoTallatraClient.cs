/*
 * Declares the QuanoNoTallatra calls: open a session that returns a string, and start or stop a
 * booking by housing number, booking code and request date.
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
    /// Calls of the "V1/QuanoNoTallatra" route.
    /// </summary>
    public interface IQuanoNoTallatraClient : IBaseClient
    {
        Task<string> InitializeCarsharingSession(InitializeCarsharingSessionParameter initializeCarsharingSessionParameter);
        Task StartBooking(string housingNumber, string bookingCode, DateTime requestDate, List<HousingInformation> informations = null);
        /// <summary>
        /// isTimeout defaults to false and informations to null, so callers may leave both out.
        /// </summary>
        Task StopBooking(string housingNumber, string bookingCode, DateTime requestDate, bool isTimeout = false, List<HousingInformation> informations = null);
    }
}
