/*
 * Declares the asynchronous client contract for conversations: listing, searching, reading one,
 * creating, answering, and setting the hidden or read flag. Create and Answer both take and return
 * a ConversationAndMessageParameter. SetHidden and SetRead work on one id and return a
 * Conversation. SetHiddenRange takes a list of ids and returns nothing.
 */
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.Conversation;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface IConversationClient : IBaseClient
    {
        Task<List<Conversation>> ListCurrentConversations(CancellationToken? cancellationToken = null);

        Task<string> SearchAsString(ConversationSearchParameter conversationSearchParameter, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Search takes the same parameter as SearchAsString above. This one returns an int paired
        /// with a typed list, while the other returns a raw string.
        /// </summary>
        Task<KeyValuePair<int, List<Conversation>>> Search(ConversationSearchParameter conversationSearchParameter, CancellationToken? cancellationToken = null);

        Task<Conversation> Get(Guid conversationId, CancellationToken? cancellationToken = null);

        Task<ConversationAndMessageParameter> Create(ConversationAndMessageParameter input, CancellationToken? cancellationToken = null);

        Task<ConversationAndMessageParameter> Answer(ConversationAndMessageParameter answer, CancellationToken? cancellationToken = null);

        Task<Conversation> SetHidden(bool isHidden, Guid conversationId, CancellationToken? cancellationToken = null);

        Task<Conversation> SetRead(bool isRead, Guid conversationId, CancellationToken? cancellationToken = null);

        Task<KeyValuePair<int, List<Conversation>>> ListLastMessagesConversation(CancellationToken? cancellationToken = null);

        Task SetHiddenRange(bool isHidden, List<Guid> conversationIds, CancellationToken? cancellationToken = null);
    }
}
