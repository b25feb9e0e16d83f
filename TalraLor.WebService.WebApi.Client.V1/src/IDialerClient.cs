/*
 * Declares the dialer calls: register by name and number and get the dialer back, link a housing
 * to a dialer, fetch the housing to manage with its messages, and confirm a message.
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
    /// Calls of the "V1/Dialer" route.
    /// </summary>
    public interface IDialerClient : IBaseClient
    {
        Task<Dialer> CreateOrUpdate(string name, string number);
        Task UpdateHousingMessageConfirmDate(HousingMessage housingMessage);
        /// <summary>
        /// The key is the housing and the value the messages waiting for it.
        /// </summary>
        Task<KeyValuePair<Housing, List<HousingMessage>>> GetHousingToManage(short dialerId);
        Task CreateDialerHousing(short dialerId, int housingId, DialerHousingTypeEntityEnum type);
    }
}
