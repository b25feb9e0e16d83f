/*
 * Calls the housing message actions under V1/e-Mobility/HousingMessage through the inherited
 * WebApiClient. Only the paged list deserializes a reply, using System.Text.Json. The other three
 * calls discard the response content and just await completion.
 */
using TalraLor.BusinessObject;
using TalraLor.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;

namespace TalraLor.WebService.WebApi.Client.V1.Admin
{
    public class HousingMessageClient : BaseClient, IHousingMessageClient
    {
        public HousingMessageClient(string baseUri, string login, string password)
            : base(baseUri, "V1/e-Mobility/HousingMessage", login, password)
        {
        }

        public HousingMessageClient(string baseUri, string login, string password, string token, DateTime tokenExpiration)
            : base(baseUri, "V1/e-Mobility/HousingMessage", login, password, token, tokenExpiration)
        {
        }

        public async Task<List<HousingMessage>> ListFromHousingId(int housingId, int take, int skip)
        {
            // The arguments go in the order housing id, take, skip, all converted with ToString.
            return JsonSerializer.Deserialize<List<HousingMessage>>(await WebApiClient.Get("ListFromHousingId", housingId.ToString(), take.ToString(), skip.ToString()));
        }

        public async Task AdditionalAction(int id, HousingMessageActionEnum housingAction)
        {
            // This POST has default as its body, so the message id and the action's enum name are
            // the only data sent. Renaming a HousingMessageActionEnum member changes the value the
            // server receives.
            _ = await WebApiClient.Post("AdditionalAction", default, id.ToString(), housingAction.ToString());
        }

        public async Task Delete(int id)
        {
            _ = await WebApiClient.Delete("Delete", id.ToString());
        }

        public async Task ClearBooking(BookingParameter bookingParameter)
        {
            _ = await WebApiClient.Post("ClearBooking", bookingParameter);
        }
    }
}
