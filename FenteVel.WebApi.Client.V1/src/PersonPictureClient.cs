/*
 * Fetches the current person's picture from the "V1/PersonPicture" route, with the base client
 * authenticated by login and password or by token and expiry.
 */
using DaldeZo.Library.WebApi.Client;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <inheritdoc cref="IPersonPictureClient" />
    public class PersonPictureClient : BaseClient, IPersonPictureClient
    {
        #region constructors

        /// <inheritdoc />
        public PersonPictureClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V1/PersonPicture", login, password, forwardedFor) { }

        /// <inheritdoc />
        public PersonPictureClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/PersonPicture", token, tokenExpiration, forwardedFor) { }

        #endregion

        #region public methods

        /// <inheritdoc />
        public async Task<byte[]> GetCurrentPicture(CancellationToken? cancellationToken = null)
        {
            var picture = await WebApiClient.Get("GetPicture", cancellationToken);
            // A reply that is null, empty or only whitespace yields null without calling the
            // deserializer; anything else is deserialized into a byte array. The action sent is
            // "GetPicture", not the method name.
            return string.IsNullOrWhiteSpace(picture)
                ? null
                : JsonSerializerExtended.Deserialize<byte[]>(picture);

        }
        #endregion
    }
}
