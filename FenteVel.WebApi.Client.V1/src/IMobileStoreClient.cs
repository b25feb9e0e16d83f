/*
 * Declares the asynchronous client contract for mobile store entries: listing, uploading,
 * deleting, assigning links, lookups and counts. UploadFile sends a whole list of entries in one
 * call and returns a string. CountAll and CountBlankLink each return a single int.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface IMobileStoreClient : IBaseClient
    {
        Task<List<MobileStore>> List(CancellationToken? cancellationToken = null);

        Task<string> UploadFile(List<MobileStore> listMobileStores, CancellationToken? cancellationToken = null);

        Task DeleteMobileStore(Guid mobilStoreId, CancellationToken? cancellationToken = null);

        Task<MobileStore> AssignNextLink(CancellationToken? cancellationToken = null);

        Task<MobileStore> GetMobileStoreForPerson(CancellationToken? cancellationToken = null);
            
        Task<int> CountAll(CancellationToken? cancellationToken = null);
            
        Task<int> CountBlankLink(CancellationToken? cancellationToken = null);

        Task<MobileStore> GetMobileStore(string email, Guid siteId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// This overload shares its name with the parameterless AssignNextLink above. Callers
        /// choose between them by whether they pass an email and a site id, as GetMobileStore also
        /// requires.
        /// </summary>
        Task<MobileStore> AssignNextLink(string email, Guid siteId, CancellationToken? cancellationToken = null);
    }
}
