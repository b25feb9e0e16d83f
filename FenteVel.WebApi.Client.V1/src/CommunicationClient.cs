/*
 * Wraps the communication endpoints of the web API, each method sending one request through the
 * inherited WebApiClient under the route "V1/Communication". Methods that return a value
 * deserialize the response text into a Communication, a list of them, or a bool. Methods keyed by
 * a CommunicationType send the enum's ToString form as an extra string argument. Regular
 * communications and templates share the Communication type but go to separate actions, so a
 * template must go through the Template variants. No state is held here beyond what the base class
 * keeps.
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
    /// <inheritdoc cref="ICommunicationClient"/>
    public class CommunicationClient : BaseClient, ICommunicationClient
    {
        /// <inheritdoc cref="BaseClient"/>
        public CommunicationClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V1/Communication", login, password, forwardedFor) { }
        /// <inheritdoc cref="BaseClient"/>
        public CommunicationClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/Communication", token, tokenExpiration, forwardedFor) { }

        /// <inheritdoc cref="CommunicationClient"/>
        public async Task<Communication> CreateOrUpdate(Communication itemToCreateOrUpdate, CancellationToken? cancellationToken = null)
        {
            // Creation and update both go through this one POST; the action string is taken from
            // the method name with nameof, so renaming the method changes the request.
            string vehicle = await WebApiClient.Post(nameof(CreateOrUpdate), itemToCreateOrUpdate, cancellationToken);
            return vehicle.Deserialize<Communication>();
        }

        /// <inheritdoc cref="CommunicationClient"/>
        public async Task<Communication> CreateOrUpdateTemplate(Communication itemToCreateOrUpdate, CancellationToken? cancellationToken = null)
        {
            // Same body and return type as CreateOrUpdate; only the action string differs.
            string vehicle = await WebApiClient.Post(nameof(CreateOrUpdateTemplate), itemToCreateOrUpdate, cancellationToken);
            return vehicle.Deserialize<Communication>();
        }

        /// <inheritdoc cref="CommunicationClient"/>
        public async Task Duplicate(CommunicationType communicationType, CancellationToken? cancellationToken = null)
        {
            // Sent as a GET whose reply is awaited and then discarded; Enum.ToString sends the
            // member name, or the number if the value matches no named member.
            await WebApiClient.Get(nameof(Duplicate), cancellationToken, communicationType.ToString());
        }

        /// <inheritdoc cref="CommunicationClient"/>
        public async Task<Communication> GetCommunication(CommunicationType communicationType, CancellationToken? cancellationToken = null)
        {
            // The enum is the only key sent, and the reply is read as one Communication.
            string content = await WebApiClient.Get(nameof(GetCommunication), cancellationToken, communicationType.ToString());
            return content.Deserialize<Communication>();
        }

        /// <inheritdoc cref="CommunicationClient"/>
        public async Task DeleteCommunication(CommunicationType communicationType, CancellationToken? cancellationToken = null)
        {
            await WebApiClient.Delete(nameof(DeleteCommunication), cancellationToken, communicationType.ToString());
        }

        /// <inheritdoc cref="CommunicationClient"/>
        public async Task<Communication> GetCommunicationTemplate(CommunicationType communicationType, CancellationToken? cancellationToken = null)
        {
            string content = await WebApiClient.Get(nameof(GetCommunicationTemplate), cancellationToken, communicationType.ToString());
            return content.Deserialize<Communication>();
        }

        /// <inheritdoc cref="CommunicationClient"/>
        public async Task<List<Communication>> ListCommunication(CancellationToken? cancellationToken = null)
        {
            // No extra argument is sent, and the whole reply is read as a list of Communication.
            string content = await WebApiClient.Get(nameof(ListCommunication), cancellationToken);
            return content.Deserialize<List<Communication>>();
        }

        /// <inheritdoc cref="CommunicationClient"/>
        public async Task<List<Communication>> ListCommunicationTemplate(CancellationToken? cancellationToken = null)
        {
            string content = await WebApiClient.Get(nameof(ListCommunicationTemplate), cancellationToken);
            return content.Deserialize<List<Communication>>();
        }

        /// <inheritdoc cref="CommunicationClient"/>
        public async Task<List<Communication>> ListActiveCommunicationTemplate(CancellationToken? cancellationToken = null)
        {
            // Differs from ListCommunicationTemplate only in the action string sent.
            string content = await WebApiClient.Get(nameof(ListActiveCommunicationTemplate), cancellationToken);
            return content.Deserialize<List<Communication>>();
        }

        /// <inheritdoc cref="CommunicationClient"/>
        public async Task<bool> SendEmailTest(CommunicationType communicationType, CancellationToken? cancellationToken = null)
        {
            // The reply text is read as a bool rather than discarded, unlike Duplicate and
            // DeleteCommunication.
            string content = await WebApiClient.Get(nameof(SendEmailTest), cancellationToken, communicationType.ToString());
            return content.Deserialize<bool>();
        }
    }
}
