/*
 * Wraps mobile store endpoints under V1/MobileStore. They upload a list of store entries, hand out
 * the next link, look one up for a person or by email and site, count entries and delete by id.
 * Most replies are deserialized with JsonSerializerExtended; UploadFile returns the raw response
 * text, and the delete returns nothing. AssignNextLink comes in two overloads that call the same
 * action, one with no arguments and one with an email and a site id.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public class MobileStoreClient : BaseClient, IMobileStoreClient
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseUri">Uri of the Web Api.</param>
        /// <param name="login">Login to use for Basic Authentification.</param>
        /// <param name="password">Password to use for Basic Authentification.</param>
        /// <param name="forwardedFor">For as string. May be null. Not require to be encoded</param>
        public MobileStoreClient(string baseUri, string login, string password, string forwardedFor = default) : base(baseUri, @"V1/MobileStore", login, password, forwardedFor)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseUri">Uri of the Web Api.</param>
        /// <param name="token">Authentification Token.</param>
        /// <param name="tokenExpiration">Expiration date of the Authentification Token.</param>
        /// <param name="forwardedFor">For as string. May be null. Not require to be encoded</param>
        public MobileStoreClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = default) : base(baseUri, @"V1/MobileStore", token, tokenExpiration, forwardedFor)
        {
        }
        #endregion

        #region IMobileStore

        public async Task DeleteMobileStore(Guid mobileStoreId, CancellationToken? cancellationToken = null)
        {
            // Only the id travels as an argument, and no response is read.
            await WebApiClient.Delete("DeleteMobileStore", cancellationToken, mobileStoreId.ToString()); ;
        }

        public async Task<List<MobileStore>> List(CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<List<MobileStore>>(await WebApiClient.Get("List", cancellationToken));
        }

        public async Task<string> UploadFile(List<MobileStore> listMobileStores, CancellationToken? cancellationToken = default)
        {
            // The whole list goes as the request body, and the reply text is returned unparsed.
            return await WebApiClient.Post("UploadFile", listMobileStores, cancellationToken);
        }

        public async Task<MobileStore> AssignNextLink(CancellationToken? cancellationToken = default)
        {
            // No arguments are sent, unlike the overload below that also calls AssignNextLink.
            return JsonSerializerExtended.Deserialize<MobileStore>(await WebApiClient.Get("AssignNextLink", cancellationToken));
        }

        public async Task<MobileStore> GetMobileStoreForPerson(CancellationToken? cancellationToken = null)
        {
            // The action name is MobileStoreForPersonId, yet no person id is passed, so the
            // request carries only that name.
            return JsonSerializerExtended.Deserialize<MobileStore>(await WebApiClient.Get("MobileStoreForPersonId", cancellationToken));
        }

        public async Task<int> CountAll(CancellationToken? cancellationToken = default)
        {
            // The reply is read into a non-nullable int, so the response text must hold a number.
            return JsonSerializerExtended.Deserialize<int>(await WebApiClient.Get("CountAll", cancellationToken));
        }

        public async Task<int> CountBlankLink(CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<int>(await WebApiClient.Get("CountBlankLink", cancellationToken));
        }
        #endregion

        public async Task<MobileStore> GetMobileStore(string email, Guid siteId, CancellationToken? cancellationToken = default)
        {
            // The email is passed as a raw string argument ahead of the site id, which uses its
            // default Guid format.
            return JsonSerializerExtended.Deserialize<MobileStore>(await WebApiClient.Get("GetMobileStore", cancellationToken, email, siteId.ToString()));
        }

        public async Task<MobileStore> AssignNextLink(string email, Guid siteId, CancellationToken? cancellationToken = null)
        {
            return JsonSerializerExtended.Deserialize<MobileStore>(await WebApiClient.Get("AssignNextLink", cancellationToken, email, siteId.ToString()));
        }
    }
}
