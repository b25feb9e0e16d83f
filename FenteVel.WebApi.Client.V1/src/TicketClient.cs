using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;

using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{

    /// <summary>
    /// Classe cliente Ticket
    /// </summary>
    public class TicketClient : BaseClient, ITicketClient
    {
        /// <summary>
        /// ctor with token authorization
        /// </summary>
        /// <param name="baseUri"></param>
        /// <param name="token"></param>
        /// <param name="tokenExpiration"></param>
        /// <param name="forwardedFor"></param>
        public TicketClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, "V1/Ticket", token, tokenExpiration, forwardedFor)
        {

        }

        /// <summary>
        /// ctor with login and passsord authorization
        /// </summary>
        /// <param name="baseUri"></param>
        /// <param name="login"></param>
        /// <param name="password"></param>
        /// <param name="forwardedFor"></param>
        public TicketClient(string baseUri, string login, string password, string forwardedFor = null)
            : base(baseUri, "V1/Ticket", login, password, forwardedFor)
        {
        }

        /// <summary>
        /// CreateOrUpdate : Ticket
        /// </summary>
        /// <remarks>
        /// Path : 'CreateOrUpdate'<br />
        /// Swagger : //POST/CreateOrUpdate<br/>
        /// </remarks>
        /// <param name="ticket">Entité Ticket à créer ou mettre à jour</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Ticket object</returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<Ticket> CreateOrUpdate(Ticket ticket, CancellationToken? cancellationToken = default)
        {
            // The ticket travels as the request body; the returned ticket is deserialized from the
            // response rather than the argument being handed back, so callers should use the
            // returned instance to see values the service filled in or changed.
            return (await WebApiClient.Post("CreateOrUpdate", ticket, cancellationToken)).Deserialize<Ticket>();
        }

        /// <summary>
        /// GetHistory : Ticket
        /// </summary>
        /// <remarks>
        /// Path : 'GetHistory'<br />
        /// Swagger : //GET/GetHistory<br/>
        /// </remarks>
        /// <param name="ticketId">Identifiant du Ticket</param>
        /// <param name="cancellationToken"></param>
        /// <returns>History as string</returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<string> GetHistory(Guid ticketId, CancellationToken? cancellationToken = default)
        {
            // The history is sent back as a JSON-encoded string and must be deserialized as a
            // string; returning the raw response would keep the surrounding quotes and escape
            // sequences.
            return (await WebApiClient.Get("GetHistory", cancellationToken, ticketId.ToString())).Deserialize<string>();
        }


        /// <summary>
        /// GetTicket : Ticket
        /// </summary>
        /// <remarks>
        /// Path : 'GetTicket'<br />
        /// Swagger : //GET/GetTicket<br/>
        /// </remarks>
        /// <param name="ticketId">Entité Ticket à récupérer</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Ticket object</returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<Ticket> GetTicket(Guid ticketId, CancellationToken? cancellationToken = default)
        {
            // The identifier is passed as a route segment through Guid.ToString(), which yields
            // the lowercase hyphenated "D" form regardless of culture.
            return (await WebApiClient.Get("GetTicket", cancellationToken, ticketId.ToString())).Deserialize<Ticket>();
        }

        /// <summary>
        /// Delete : Ticket
        /// </summary>
        /// <remarks>
        /// Path : 'Delete'<br />
        /// Swagger : //DELETE/Delete<br/>
        /// </remarks>
        /// <param name="ticketId">Entité Ticket à supprimer</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task Delete(Guid ticketId, CancellationToken? cancellationToken = default)
        {
            // Nothing is read from the response; an error status surfaces as one of the documented
            // exceptions rather than as a return value.
            await base.WebApiClient.Delete("Delete", cancellationToken, ticketId.ToString());
        }

        /// <summary>
        /// SearchAsString : Ticket
        /// </summary>
        /// <remarks>
        /// Path : 'Search'<br />
        /// Swagger : //POST/Search<br/>
        /// </remarks>
        /// <param name="ticketSearchParameter">Entité Ticket à rechercher</param>
        /// <param name="cancellationToken"></param>
        /// <returns>List object</returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<string> SearchAsString(TicketSearchParameter ticketSearchParameter, CancellationToken? cancellationToken = default)
        {
            // The raw response body is returned without deserialization, so the caller receives
            // the JSON text and picks the result type itself.
            return await base.WebApiClient.Post("Search", ticketSearchParameter, cancellationToken);
        }

        /// <summary>
        /// List : Ticket
        /// </summary>
        /// <remarks>
        /// Path : 'List'<br />
        /// Swagger : //GET/List<br/>
        /// </remarks>
        /// <param name="urgent">Bool pour savoir si le ticket est urgent</param>
        /// <param name="take">Le nombre de ticket à retourner</param>
        /// <param name="cancellationToken"></param>
        /// <returns>List object</returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<string> List(bool urgent, int take, CancellationToken? cancellationToken = default)
        {
            // Segments are sent in this order, urgent then take; bool.ToString() produces "True"
            // or "False" with a capital letter, and take is formatted with the current culture.
            return await base.WebApiClient.Get("List", cancellationToken, urgent.ToString(), take.ToString());
        }

        /// <summary>
        /// Export : Ticket
        /// </summary>
        /// <remarks>
        /// Path : 'Export'<br />
        /// Swagger : //POST/Export<br/>
        /// </remarks>
        /// <param name="ticketSearchParameter">Les paramètres de la récupération</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Contenu, type de contenu et nom du fichier</returns>
        /// <exception cref="System.UnauthorizedAccessException">
        /// Unauthorized<br />
        /// Source : {System.Net.Http.HttpResponseMessage}<br />
        ///
        /// </exception>
        /// <exception cref="System.ApplicationException">
        /// Internal server error<br />
        /// Source : {string}<br />
        ///
        /// </exception>
        public async Task<(byte[] content, string contentType, string filename)> Export(TicketSearchParameter ticketSearchParameter, CancellationToken? cancellationToken = default)
        {
            // The file is read as bytes along with its content type and file name, so the export
            // is returned exactly as served, without any JSON step.
            return await base.WebApiClient.PostFileContent("Export", ticketSearchParameter, cancellationToken);
        }

    }
}
