/*
 * Each method posts to an action named after itself through the inherited WebApiClient. Only the
 * session call reads a reply, which it parses as a JSON string. Start and stop send optional
 * information records as the body and the request date in the "s" pattern.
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
    /// <summary>
    /// Client for the "V1/QuanoNoTallatra" route, covering carsharing session setup and booking
    /// start and stop.
    /// </summary>
    public class QuanoNoTallatraClient : BaseClient, IQuanoNoTallatraClient
    {
        public QuanoNoTallatraClient(string baseUri, string login, string password) : base(baseUri, "V1/QuanoNoTallatra", login, password)
        {

        }

        public QuanoNoTallatraClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, "V1/QuanoNoTallatra", login, password, token, tokenExpiration)
        {

        }

        public async Task<string> InitializeCarsharingSession(InitializeCarsharingSessionParameter initializeCarsharingSessionParameter)
        {
            string stringReturn = await WebApiClient.Post("InitializeCarsharingSession", initializeCarsharingSessionParameter);
            return JsonSerializer.Deserialize<string>(stringReturn);
        }

        public async Task StartBooking(string housingNumber, string bookingCode, DateTime requestDate, List<HousingInformation> informations = null)
        {
            // The "s" format is the culture-invariant yyyy-MM-ddTHH:mm:ss pattern, so fractions of
            // a second and any time-zone offset are dropped. A null informations list means no
            // body is sent.
            await WebApiClient.Post("StartBooking", informations, housingNumber, bookingCode, requestDate.ToString("s"));
        }

        public async Task StopBooking(string housingNumber, string bookingCode, DateTime requestDate, bool isTimeout = false, List<HousingInformation> informations = null)
        {
            // Takes the same arguments as StartBooking, with isTimeout appended as True or False.
            await WebApiClient.Post("StopBooking", informations, housingNumber, bookingCode, requestDate.ToString("s"), isTimeout.ToString());
        }
    }
}
