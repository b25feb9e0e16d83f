/*
 * Reads and writes one communication-parameter object under "V1/CommunicationParameter", using
 * either login/password or token credentials depending on the constructor.
 * GetCommunicationParameter sends no key, and CreateOrUpdate posts the whole object and returns
 * the deserialized reply.
 */
using DaldeZo.Library.WebApi.Client;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <inheritdoc cref="ICommunicationParameterClient"/>
    public class CommunicationParameterClient : BaseClient, ICommunicationParameterClient
    {
        /// <inheritdoc cref="BaseClient"/>
        public CommunicationParameterClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V1/CommunicationParameter", login, password, forwardedFor) { }
        /// <inheritdoc cref="BaseClient"/>
        public CommunicationParameterClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/CommunicationParameter", token, tokenExpiration, forwardedFor) { }

        /// <inheritdoc cref="CommunicationParameterClient"/>
        public async Task<BusinessObject.CommunicationParameter> GetCommunicationParameter(CancellationToken? cancellationToken = null)
        {
            // No identifier is passed; the reply is read as one CommunicationParameter.
            string vehicle = await WebApiClient.Get(nameof(GetCommunicationParameter), cancellationToken);
            return vehicle.Deserialize<BusinessObject.CommunicationParameter>();
        }

        /// <inheritdoc cref="CommunicationParameterClient"/>
        public async Task<BusinessObject.CommunicationParameter> CreateOrUpdate(BusinessObject.CommunicationParameter itemToCreateOrUpdate, CancellationToken? cancellationToken = null)
        {
            // One POST covers both creation and update; nameof makes the action string
            // "CreateOrUpdate", the same action name other clients use under their own routes.
            string vehicle = await WebApiClient.Post(nameof(CreateOrUpdate), itemToCreateOrUpdate, cancellationToken);
            return vehicle.Deserialize<BusinessObject.CommunicationParameter>();
        }
    }
}
