/*
 * Declares the asynchronous client contract for eco-driving tips: search returning a raw string,
 * create or update, get, delete, and a lookup by booking id. That lookup returns a dictionary
 * keyed by EcoDrivingType, so it holds at most one string for each type.
 */
using FenteVel.BusinessObject;
using FenteVel.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface IEcoDrivingTipClient : IBaseClient
    {
        Task<string> SearchAsString(EcoDrivingTipSearchParameter ecoDrivingTipSearchParameter, CancellationToken? cancellationToken = null);
        Task<EcoDrivingTip> CreateOrUpdate(EcoDrivingTip itemToCreateOrUpdate, CancellationToken? cancellationToken = null);
        Task<EcoDrivingTip> Get(Guid ecoDrivingTipId, CancellationToken? cancellationToken = null);
        Task Delete(Guid ecoDrivingTipId, CancellationToken? cancellationToken = null);
        Task<Dictionary<EcoDrivingType, string>> GetTipsFromBookingId(Guid bookingId, CancellationToken? cancellationToken = null);
    }
}
