/*
 * Exposes the event endpoints of a remote web API as typed async calls. Each method passes its own
 * name, taken with nameof, and its arguments as strings to the inherited WebApiClient. Queries
 * then deserialize the returned JSON with System.Text.Json, while AddRange and the two Refresh
 * overloads only await the call.
 */
using Apollon.BusinessObject;
using Apollon.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace Apollon.WebApi.Client.V1.Admin
{
    public class EventClient : BaseClient
    {
        public EventClient(string baseUri, string login, string password) : base(baseUri, "V1/Apollon/Event", login, password)
        {
        }

        /// <summary>
        /// Takes an already issued token and its expiry alongside the credentials, and hands
        /// BaseClient all of them instead of just the login pair.
        /// </summary>
        public EventClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, "V1/Apollon/Event", login, password, token, tokenExpiration)
        {
        }

        public async Task AddRange(List<Apollon.BusinessObject.Event> listEvent)
        {
            await WebApiClient.Post(nameof(AddRange), listEvent);
        }

        public async Task<List<Apollon.BusinessObject.Event>> ListBetweenDateForState(DateTime beginDate, DateTime endDate, short stateId)
        {
            // Both dates are formatted with the inherited DateFormat, and the arguments are sent
            // in the order begin date, end date, state id.
            return JsonSerializer.Deserialize<List<Apollon.BusinessObject.Event>>(await WebApiClient.Get(nameof(ListBetweenDateForState), beginDate.ToString(DateFormat), endDate.ToString(DateFormat), stateId.ToString()));
        }

        public async Task<List<Apollon.BusinessObject.Event>> ListBetweenDateAndType(DateTime beginDate, DateTime endDate, EventType eventType)
        {
            return JsonSerializer.Deserialize<List<Apollon.BusinessObject.Event>>(await WebApiClient.Get(nameof(ListBetweenDateAndType), beginDate.ToString(DateFormat), endDate.ToString(DateFormat), eventType.ToString()));
        }

        public async Task<bool> AnyFromType(EventType eventType)
        {
            return JsonSerializer.Deserialize<bool>(await WebApiClient.Get(nameof(AnyFromType), eventType.ToString()));
        }

        public async Task Refresh(EventType eventType)
        {
            // No body is sent. The event type travels only as the enum's name string.
            await WebApiClient.Post(nameof(Refresh), null, eventType.ToString());
        }

        public async Task Refresh(EventType eventType, short stateId, int yearToManage)
        {
            await WebApiClient.Post(nameof(Refresh), null, eventType.ToString(), stateId.ToString(), yearToManage.ToString());
        }
    }
}
