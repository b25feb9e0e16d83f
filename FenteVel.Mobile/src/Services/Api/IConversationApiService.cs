/*
 * Declares awaitable conversation operations: start one from a subject and message, answer, fetch,
 * hide, and page through results.
 */
using System.Threading.Tasks;
using FenteVel.BusinessObject.Conversation;
using DaldeZo.Library.Mobile.Model.Collections;

namespace FenteVel.Mobile.Services.Api;

public interface IConversationApiService
{
    Task Answer(Conversation conversation, string message);
    Task Create(string @object, string message);

    Task<Conversation> Get(Conversation conversation);

    Task Hide(Conversation conversation);

    /// <summary>
    /// Because skip defaults to 0, calling Search without arguments returns the first page of
    /// results.
    /// </summary>
    Task<PartialList<Conversation>> Search(int skip = 0);
}
