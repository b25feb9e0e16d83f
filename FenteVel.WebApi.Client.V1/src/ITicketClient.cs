/*
 * Declares the ticket calls: create or update, read, delete, history, search and listing returned
 * as strings, and file export.
 */
using FenteVel.BusinessObject;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface ITicketClient : DaldeZo.Library.WebApi.Client.IBaseClient
    {
        Task<Ticket> CreateOrUpdate(Ticket ticket, CancellationToken? cancellationToken = default);
        Task<Ticket> GetTicket(Guid ticketId, CancellationToken? cancellationToken = default);
        Task Delete(Guid ticketId, CancellationToken? cancellationToken = default);
        /// <summary>
        /// History, search and list results come back as strings rather than typed Ticket objects.
        /// </summary>
        Task<string> GetHistory(Guid ticketId, CancellationToken? cancellationToken = default);
        Task<string> SearchAsString(TicketSearchParameter ticketSearchParameter, CancellationToken? cancellationToken = default);
        /// <summary>
        /// Neither urgent nor take has a default, so every call states both.
        /// </summary>
        Task<string> List(bool urgent, int take, CancellationToken? cancellationToken = default);
        /// <summary>
        /// Export yields file bytes with their MIME type and a suggested name.
        /// </summary>
        Task<(byte[] content, string contentType, string filename)> Export(TicketSearchParameter ticketSearchParameter, CancellationToken? cancellationToken = null);
    }
}
