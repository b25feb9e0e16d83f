/*
 * Lists, attaches and detaches the contracts and subscribers of one booking assistant through the
 * web API. Each method passes a nameof-derived action name, the cancellation token and the ids as
 * strings to the inherited WebApiClient, using GET for lists, POST with a null body to attach and
 * DELETE to detach. List replies are deserialized with JsonSerializerExtended, while attach and
 * detach calls discard the reply. The only state is what the two constructors hand to BaseClient:
 * either a login/password pair or a token with its expiry, together with the fixed
 * "V1/BookingAssistant" segment.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using FenteVel.BusinessObject;

using DaldeZo.Library.WebApi.Client;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Unlike AuthenticationClient, this class has no constructor without credentials, so every
    /// instance is built with either a login/password pair or a token.
    /// </summary>
    public class BookingAssistantClient : BaseClient, IBookingAssistantClient
    {

        #region Construktor
        /// <summary>
        /// Constructor with Basic Authentication:
        /// User name and password needed.
        /// </summary>
        /// <param name="baseUri"></param>
        /// <param name="login"></param>
        /// <param name="password"></param>
        /// <param name="forwardedFor"></param>
        public BookingAssistantClient(string baseUri,
                                      string login,
                                      string password,
                                      string? forwardedFor = null)
            : base(baseUri,
                    "V1/BookingAssistant",
                    login,
                    password,
                    forwardedFor)
        {
        }

        /// <summary>
        /// Constructor using a token for authentication.
        /// </summary>
        /// <param name="baseUri"></param>
        /// <param name="token"></param>
        /// <param name="tokenExpiration"></param>
        /// <param name="forwardedFor"></param>
        public BookingAssistantClient(string baseUri,
                                      string token,
                                      DateTime tokenExpiration,
                                      string? forwardedFor = null)
            : base(baseUri,
                    "V1/BookingAssistant",
                    token,
                    tokenExpiration,
                    forwardedFor)
        {
        }
        #endregion


        /// <summary>
        /// The trailing ! only silences the compiler's nullable warning and adds no runtime check,
        /// so a null result from the deserializer would still reach the caller.
        /// </summary>
        public async Task<List<BookingAssistantContract>> ListContractsFromAssistantId(Guid assistantId,
                                                                                        CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<List<BookingAssistantContract>>(await this.WebApiClient.Get(nameof(this.ListContractsFromAssistantId), 
                                                                                                                   cancellationToken,
                                                                                                                   assistantId.ToString()))!;
        }


        /// <summary>
        /// Attaches by POST with a null body; both ids go as string arguments with assistantId
        /// first, and swapping them would send the contract id in the assistant's place.
        /// </summary>
        public async Task SetContractForBookingAssistant(Guid assistantId,
                                                         Guid contractId,
                                                         CancellationToken? cancellationToken = default)
        {
            await this.WebApiClient.Post(nameof(this.SetContractForBookingAssistant), 
                                        null,
                                        cancellationToken,
                                        assistantId.ToString(),
                                        contractId.ToString());
        }


        /// <summary>
        /// Detaches by DELETE, passing the ids in the same order as SetContractForBookingAssistant.
        /// </summary>
        public async Task DeleteContractForBookingAssistant(Guid assistantId,
                                                            Guid contractId,
                                                            CancellationToken? cancellationToken = default)
        {
            await this.WebApiClient.Delete(nameof(this.DeleteContractForBookingAssistant), 
                                           cancellationToken,
                                           assistantId.ToString(),
                                           contractId.ToString());
        }


        /// <summary>
        /// Same GET-and-deserialize shape as ListContractsFromAssistantId, including the ! that
        /// performs no runtime null check.
        /// </summary>
        public async Task<List<BookingAssistantSubscriber>> ListSubscribersFromAssistantId(Guid assistantId,
                                                                                           CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<List<BookingAssistantSubscriber>>(await this.WebApiClient.Get(nameof(this.ListSubscribersFromAssistantId),
                                                                                                                    cancellationToken,
                                                                                                                    assistantId.ToString()))!;
        }


        /// <summary>
        /// Subscriber counterpart of SetContractForBookingAssistant: a null body, then assistantId
        /// followed by subscriberId.
        /// </summary>
        public async Task SetSubscriberForBookingAssistant(Guid assistantId,
                                                           Guid subscriberId,
                                                           CancellationToken? cancellationToken = default)
        {
            await this.WebApiClient.Post(nameof(this.SetSubscriberForBookingAssistant), 
                                        null,
                                        cancellationToken,
                                        assistantId.ToString(),
                                        subscriberId.ToString());
        }


        /// <summary>
        /// DELETE with assistantId followed by subscriberId; the reply text is discarded.
        /// </summary>
        public async Task DeleteSubscriberForBookingAssistant(Guid assistantId,
                                                              Guid subscriberId,
                                                              CancellationToken? cancellationToken = default)
        {
            await this.WebApiClient.Delete(nameof(this.DeleteSubscriberForBookingAssistant), 
                                           cancellationToken,
                                           assistantId.ToString(),
                                           subscriberId.ToString());
        }
    }
}
