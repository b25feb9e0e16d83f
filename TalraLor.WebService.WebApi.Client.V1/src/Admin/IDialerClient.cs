/*
 * Declares the admin calls for dialers: read one by short id or all of them, save one, and list
 * dialer-housing links from either end.
 */
using TalraLor.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalraLor.WebService.WebApi.Client.V1.Admin
{
    /// <summary>
    /// Calls of the "V1/e-Mobility/AdminDialer" route.
    /// </summary>
    public interface IDialerClient : IBaseClient
    {
        Task<Dialer> Get(short dialerId);
        Task<List<Dialer>> List();
        /// <summary>
        /// Lists the links of one dialer, paged by take and skip.
        /// </summary>
        Task<List<DialerHousing>> ListDialerHousingFromDialerId(short dialerId, int take, int skip);
        Task<List<DialerHousing>> ListDialerHousingFromHousingId(int housingId, int take, int skip);
        Task CreateOrUpdate(Dialer itemToCreateOrUpdate);
    }
}
