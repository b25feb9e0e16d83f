/*
 * Declares create-or-update, read, list, active-list and delete calls for TicketCategory items,
 * with listing filtered by a nullable parentId.
 */
using FenteVel.BusinessObject;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface ITicketCategoryClient : DaldeZo.Library.WebApi.Client.IBaseClient
    {
        Task<TicketCategory> CreateOrUpdate(TicketCategory categoryTicket, CancellationToken? cancellationToken = default);
        Task<TicketCategory> GetTicketCategory(Guid ticketCategoryId, CancellationToken? cancellationToken = default);
        /// <summary>
        /// parentId is nullable but has no default, so callers must pass it explicitly, even when
        /// it is null.
        /// </summary>
        Task<List<TicketCategory>> List(Guid? parentId, CancellationToken? cancellationToken = default);
        /// <summary>
        /// ListActiveTicketSubCategory takes no parent filter, unlike ListActiveTicketCategory
        /// below.
        /// </summary>
        Task<List<TicketCategory>> ListActiveTicketSubCategory(CancellationToken? cancellationToken = default);
        Task<List<TicketCategory>> ListActiveTicketCategory(Guid? parentId, CancellationToken? cancellationToken = default);
        Task Delete(Guid categoryTicketId, CancellationToken? cancellationToken = default);
    }
}
