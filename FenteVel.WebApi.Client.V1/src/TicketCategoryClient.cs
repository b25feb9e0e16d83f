/*
 * Exposes the ticket-category endpoints under "V1/TicketCategory" as typed async methods,
 * authenticated either by login and password or by a token with its expiration. Each method hands
 * an action name, the optional cancellation token and either a body object or a string argument to
 * the inherited WebApiClient, then deserializes the JSON reply into one category or a list.
 * Categories can sit under a parent. The two list calls that take a parent identifier turn a null
 * parent into an empty string before sending, so the argument is always present even when no
 * parent is given.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DaldeZo.Library.WebApi.Client;

namespace FenteVel.WebApi.Client.V1
{
    public class TicketCategoryClient : BaseClient, ITicketCategoryClient
    {
        /// <summary>Constructeur pour API avec authentification.</summary>
        public TicketCategoryClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, "V1/TicketCategory", token, tokenExpiration, forwardedFor)
        { }

        /// <summary>Constructeur pour API avec authentification.</summary>
        public TicketCategoryClient(string baseUri, string login, string password, string forwardedFor = null)
            : base(baseUri, "V1/TicketCategory", login, password, forwardedFor)
        { }

        #region Récupérer / Mettre à jour / Supprimer

        /// <summary>Créer / mettre à jour un CategoryTicket.</summary>
        /// <param name="categoryTicket">CategoryTicket.</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<BusinessObject.TicketCategory> CreateOrUpdate(BusinessObject.TicketCategory categoryTicket, CancellationToken? cancellationToken = null)
        {
            // The category travels as the request body. The returned category is a new object
            // deserialized from the response, not the one passed in.
            string resultString = await WebApiClient.Post("CreateOrUpdate", categoryTicket, cancellationToken);
            return resultString.Deserialize<BusinessObject.TicketCategory>();
        }

        /// <summary>Supprimer un CategoryTicket.</summary>
        /// <param name="categoryTicketId">CategoryTicket Id.</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task Delete(Guid categoryTicketId, CancellationToken? cancellationToken = null)
        {
            // No reply is deserialized; completion of the awaited call is the only signal the
            // caller gets.
            await WebApiClient.Delete("Delete", cancellationToken, categoryTicketId.ToString());
        }

        /// <summary>Récupérer une CategoryTicket.</summary>
        /// <param name="categoryTicketId">Identifiant du CategoryTicket.</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<BusinessObject.TicketCategory> GetTicketCategory(Guid categoryTicketId, CancellationToken? cancellationToken = null)
        {
            // The identifier is sent in its hyphenated 36-character text form as the extra
            // argument.
            string resultString = await WebApiClient.Get("GetTicketCategory", cancellationToken, categoryTicketId.ToString());
            return resultString.Deserialize<BusinessObject.TicketCategory>();
        }

        /// <summary>Récupérer la liste des CategoryTicket.</summary>
        /// <param name="parentId">Identifiant du parent.</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<List<BusinessObject.TicketCategory>> List(Guid? parentId, CancellationToken? cancellationToken = null)
        {
            // A Guid value becomes its 36-character hyphenated text, while null becomes
            // string.Empty. In both cases one argument is passed on, so the request shape stays
            // the same.
            string parentIdParam = parentId != null ? parentId.ToString() : string.Empty;
            string resultString = await WebApiClient.Get("List", cancellationToken, parentIdParam);
            return resultString.Deserialize<List<BusinessObject.TicketCategory>>();
        }

        /// <summary>Liste des TicketSubCategories actifs par customerId du site.</summary>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<List<BusinessObject.TicketCategory>> ListActiveTicketSubCategory(CancellationToken? cancellationToken = null)
        {
            // Unlike ListActiveTicketCategory, this call takes no parent argument, so which
            // sub-categories come back is decided entirely outside this call.
            string resultString = await WebApiClient.Get("ListActiveTicketSubCategory", cancellationToken);
            return resultString.Deserialize<List<BusinessObject.TicketCategory>>();
        }

        /// <summary>Liste des TicketCategory actifs par customerId du site.</summary>
        /// <param name="parentId">Identifiant du parent.</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<List<BusinessObject.TicketCategory>> ListActiveTicketCategory(Guid? parentId, CancellationToken? cancellationToken = null)
        {
            // Uses the same null-to-empty mapping as List, so both parent-filtered calls send the
            // parent in identical form.
            string parentIdParam = parentId != null ? parentId.ToString() : string.Empty;
            string resultString = await WebApiClient.Get("ListActiveTicketCategory", cancellationToken, parentIdParam);
            return resultString.Deserialize<List<BusinessObject.TicketCategory>>();
        }

        #endregion
    }
}
