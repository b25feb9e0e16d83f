/*
 * Declares the admin calls on housing messages: list a housing's messages by take and skip, run an
 * action on a message or delete it by its id, and clear a booking through a BookingParameter.
 */
using TalraLor.BusinessObject;
using TalraLor.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalraLor.WebService.WebApi.Client.V1.Admin
{
    /// <summary>
    /// Calls of the "V1/e-Mobility/HousingMessage" route.
    /// </summary>
    public interface IHousingMessageClient : IBaseClient
    {
        Task<List<HousingMessage>> ListFromHousingId(int housingId, int take, int skip);
        Task AdditionalAction(int id, HousingMessageActionEnum housingAction);
        Task Delete(int id);
        Task ClearBooking(BookingParameter bookingParameter);
    }
}
