/*
 * Reads and writes the person's conversations on the server: starting one with a subject and a
 * first message, answering one, fetching, hiding and searching. Each request is made on the client
 * AuthorizeAsync returns. Search results come back one fixed-size page at a time as a PartialList.
 */
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.Conversation;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;
using DaldeZo.Library.Mobile.Model.Collections;

namespace FenteVel.Mobile.Services.Api;

public class ConversationApiService : ApiServiceBase, IConversationApiService
{
    /// <summary>
    /// Page size for Search; each call asks for 20 conversations starting at skip.
    /// </summary>
    private const int ConversationsTake = 20;
    private readonly IConversationClient _conversationClient;

    public ConversationApiService(IConversationClient conversationClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _conversationClient = conversationClient;
    }

    public async Task Answer(Conversation conversation, string message)
    {
        // The answer carries the whole conversation and a message linked to it through the
        // conversation's Id.
        ConversationAndMessageParameter answer = new ConversationAndMessageParameter
        {
            Conversation = conversation,
            Message = new Message { ConversationId = conversation.Id, Content = message }
        };

        await (await AuthorizeAsync(_conversationClient)).Answer(answer);
    }

    public async Task Create(string @object, string message)
    {
        // A new Conversation with only its subject set; the message carries only its content and
        // no ConversationId.
        ConversationAndMessageParameter input = new ConversationAndMessageParameter
        {
            Conversation = new Conversation { Subject = @object },
            Message = new Message { Content = message }
        };

        await (await AuthorizeAsync(_conversationClient)).Create(input);
    }

    public async Task<Conversation> Get(Conversation conversation)
        => await (await AuthorizeAsync(_conversationClient)).Get(conversation.Id);

    /// <summary>
    /// Hiding sends the flag true with the conversation's Id; no method here sends false.
    /// </summary>
    public async Task Hide(Conversation conversation)
        => await (await AuthorizeAsync(_conversationClient)).SetHidden(true, conversation.Id);

    /// <summary>
    /// The person's own conversations, read ones included, newest page first.
    /// </summary>
    public async Task<PartialList<Conversation>> Search(int skip = 0)
    {
        // DateTime.MaxValue as DateTo sets no upper date limit on the search.
        ConversationSearchParameter conversationSearchParameter = new ConversationSearchParameter
        {
            DateTo = DateTime.MaxValue,
            IncludeRead = true,
            IncludeOverview = true,
            Skip = skip,
            Take = ConversationsTake
        };

        var result = await (await AuthorizeAsync(_conversationClient)).Search(conversationSearchParameter);

        return new PartialList<Conversation>(result.Key, result.Value);
    }
}
