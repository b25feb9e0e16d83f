/*
 * Wraps the conversation endpoints: listing, searching, reading, creating, answering, and marking
 * conversations hidden or read. Search replies come back as a KeyValuePair of an int and a list of
 * conversations, and ListCurrentConversations runs a fixed search that keeps only the list. For
 * SetHidden and SetRead, the id and flag are built into the action path itself, while search
 * parameters and messages are posted as bodies. Both constructors fix the route to
 * "V1/Conversation".
 */
using FenteVel.BusinessObject.Conversation;
using DaldeZo.Library.Sort;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <inheritdoc cref="IConversationClient"/>
    public class ConversationClient : BaseClient, IConversationClient
    {
        /// <inheritdoc cref="BaseClient"/>
        public ConversationClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/Conversation", token, tokenExpiration, forwardedFor) { }

        /// <inheritdoc cref="BaseClient"/>
        public ConversationClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V1/Conversation", login, password, forwardedFor) { }

        /// <inheritdoc cref="ConversationClient"/>
        public async Task<List<Conversation>> ListCurrentConversations(CancellationToken? cancellationToken = null)
        {
            // A fixed search that includes read conversations and the overview, sorted by
            // UpdatedDate descending; the member name comes from nameof, so it follows renames of
            // that entity property.
            ConversationSearchParameter conversationSearchParameter = new ConversationSearchParameter()
            {
                IncludeRead = true,
                IncludeOverview = true,
                SortDescriptor = new List<SortDescriptor>() { new SortDescriptor() { MemberName = nameof(FenteVel.Entities.ConversationEntity.UpdatedDate), SortDescriptorDirection = SortDescriptorDirection.Descending } }
            };

            // Posts to the same Search action that Search uses, so the reply has the same pair
            // shape.
            string content = await WebApiClient.Post(nameof(Search), conversationSearchParameter);
            // The int key of the pair is dropped, and only the conversation list is returned.
            return content.Deserialize<KeyValuePair<int, List<Conversation>>>().Value;
        }

        /// <inheritdoc cref="ConversationClient"/>
        public async Task<string> SearchAsString(ConversationSearchParameter conversationSearchParameter, CancellationToken? cancellationToken = null)
        {
            // Returns the raw reply text without deserialization; the action string here is
            // "SearchAsString", not "Search".
            return await WebApiClient.Post(nameof(SearchAsString), conversationSearchParameter);
        }

        /// <inheritdoc cref="ConversationClient"/>
        public async Task<KeyValuePair<int, List<Conversation>>> Search(ConversationSearchParameter conversationSearchParameter, CancellationToken? cancellationToken = null)
        {
            // The reply keeps both parts: the int key and the list of conversations.
            string content = await WebApiClient.Post(nameof(Search), conversationSearchParameter);
            return content.Deserialize<KeyValuePair<int, List<Conversation>>>();
        }

        /// <inheritdoc cref="ConversationClient"/>
        public async Task<Conversation> Get(Guid conversationId, CancellationToken? cancellationToken = null)
        {
            string content = await WebApiClient.Get(nameof(Get), conversationId.ToString());
            return content.Deserialize<Conversation>();
        }

        /// <inheritdoc cref="ConversationClient"/>
        public async Task<ConversationAndMessageParameter> Create(ConversationAndMessageParameter input, CancellationToken? cancellationToken = null)
        {
            string content = await WebApiClient.Post(nameof(Create), input);
            return content.Deserialize<ConversationAndMessageParameter>();
        }

        /// <inheritdoc cref="ConversationClient"/>
        public async Task<ConversationAndMessageParameter> Answer(ConversationAndMessageParameter answer, CancellationToken? cancellationToken = null)
        {
            // Uses the same ConversationAndMessageParameter type as Create for both the body and
            // the reply.
            string content = await WebApiClient.Post(nameof(Answer), answer);
            return content.Deserialize<ConversationAndMessageParameter>();
        }

        /// <inheritdoc cref="ConversationClient"/>
        public async Task<Conversation> SetHidden(bool isHidden, Guid conversationId, CancellationToken? cancellationToken = null)
        {
            // The path is built as SetHidden/{id}/{flag}, with the id first even though it is the
            // second parameter; e.g. isHidden true gives "SetHidden/<id>/True". The body is null.
            string content = await WebApiClient.Post(nameof(SetHidden) + $"/{conversationId}/{isHidden}", null);
            return content.Deserialize<Conversation>();
        }

        /// <inheritdoc cref="ConversationClient"/>
        public async Task<Conversation> SetRead(bool isRead, Guid conversationId, CancellationToken? cancellationToken = null)
        {
            // Same path layout as SetHidden, id then flag; the reply is read as a Conversation.
            string content = await WebApiClient.Post(nameof(SetRead) + $"/{conversationId}/{isRead}", null);
            return content.Deserialize<Conversation>();
        }

        /// <inheritdoc cref="ConversationClient"/>
        public async Task SetHiddenRange(bool isHidden, List<Guid> conversationIds, CancellationToken? cancellationToken = null)
        {
            // Only the flag goes into the path; the ids travel as the POST body list, so one
            // request covers all of them, and the reply is discarded.
            await WebApiClient.Post(nameof(SetHiddenRange) + $"/{isHidden}", conversationIds, cancellationToken);
        }

        /// <inheritdoc cref="ConversationClient"/>
        public async Task<KeyValuePair<int, List<Conversation>>> ListLastMessagesConversation(CancellationToken? cancellationToken = null)
        {
            // The action string is the literal "ListLastMessages" rather than the method name, so
            // renaming the method does not change the request.
            string content = await WebApiClient.Get("ListLastMessages", cancellationToken);
            return content.Deserialize<KeyValuePair<int, List<Conversation>>>();
        }
    }
}
