/*
 * Declares the asynchronous client contract for news: create or update, list, get, read tracking
 * and delete. Delete returns a bool instead of a bare Task.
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
    public interface INewsClient : IBaseClient
    {
        Task<News> CreateOrUpdate(News itemToCreateOrUpdate, CancellationToken? cancellationToken = null);

        Task<List<News>> List(CancellationToken? cancellationToken = null);

        Task<News> GetNews(Guid newsId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Both filters are nullable and default to null, so GetNewsFromOrganization can be called
        /// with neither filter, either one or both.
        /// </summary>
        Task<News> GetNewsFromOrganization(Guid? organisationId = null, NewsType? newsType = null, CancellationToken? cancellationToken = null);

        Task SetNewsRead(Guid newsId, CancellationToken? cancellationToken = null);

        Task<bool> GetIsNewsRead(Guid newsId, CancellationToken? cancellationToken = null);

        Task<bool> Delete(Guid newsId, CancellationToken? cancellationToken = null);
    }
}
