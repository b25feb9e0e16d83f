using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;

using System.Threading.Tasks;
using System.Collections.Generic;
using System;
using System.Net.Http;
using System.Linq;
using System.Threading;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client for connecting to the API of the News manager.
    /// </summary>
    public class NewsClient : BaseClient, INewsClient
    {
        /// <summary>
        /// The NewsClient's constructor.
        /// </summary>
        /// <param name="baseUri">The backend's base uri.</param>
        /// <param name="login">Authentication login.</param>
        /// <param name="password">Authentication password.</param>
        /// <param name="forwardedFor">ForwardedFor uri.</param>
        public NewsClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V1/News", login, password, forwardedFor)
        { }

        /// <summary>
        /// The NewsClient's constructor.
        /// </summary>
        /// <param name="baseUri">The backend's base uri.</param>
        /// <param name="token">Authentication token.</param>
        /// <param name="tokenExpiration">Authentication token expiration.</param>
        /// <param name="forwardedFor">ForwardedFor uri.</param>
        public NewsClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/News", token, tokenExpiration, forwardedFor)
        { }


        /// <summary>
        /// Create or update news
        /// </summary>
        /// <param name="itemToCreateOrUpdate"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<News> CreateOrUpdate(News itemToCreateOrUpdate, CancellationToken? cancellationToken = default)
        {
            // The method name doubles as the route segment, so renaming this method changes the
            // endpoint it posts to.
            string? result = await WebApiClient.Post(nameof(CreateOrUpdate), itemToCreateOrUpdate, cancellationToken);
            // An empty or whitespace-only body means the backend sent nothing back; it is mapped
            // to null instead of being handed to the deserializer.
            if (string.IsNullOrWhiteSpace(result))
            {
                return null;
            }

            return JsonSerializerExtended.Deserialize<News>(result);
        }

        /// <summary>
        /// Delete news
        /// </summary>
        /// <param name="newsId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<bool> Delete(Guid newsId, CancellationToken? cancellationToken = default)
        {
            // The id travels as a route segment in its default Guid text form.
            var result = await WebApiClient.Delete(nameof(Delete), cancellationToken, newsId.ToString());

            // bool.Parse accepts only "True" or "False" in any case, with surrounding whitespace;
            // an empty or other body throws instead of being read as false.
            return bool.Parse(result);
        }

        /// <summary>
        /// Check and return if the news has been read by the current person.
        /// </summary>
        /// <param name="newsId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<bool> GetIsNewsRead(Guid newsId, CancellationToken? cancellationToken = default)
        {
            var result = await WebApiClient.Get(nameof(GetIsNewsRead), cancellationToken, newsId.ToString());

            // The same parse rule applies here, so an empty reply throws rather than meaning
            // unread.
            return bool.Parse(result);
        }

        /// <summary>
        /// Get News
        /// </summary>
        /// <param name="newsId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<News> GetNews(Guid newsId, CancellationToken? cancellationToken = default)
        {
            // Same empty-body rule as CreateOrUpdate: no content yields null.
            string? result = await WebApiClient.Get(nameof(GetNews), cancellationToken, newsId.ToString());
            if (string.IsNullOrWhiteSpace(result))
            {
                return null;
            }

            return JsonSerializerExtended.Deserialize<News>(result);
        }

        /// <summary>
        /// Get news from an organization
        /// </summary>
        /// <param name="organisationId"></param>
        /// <param name="newsType"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<News> GetNewsFromOrganization(Guid? organisationId = null, FenteVel.Entities.NewsType? newsType = null, CancellationToken? cancellationToken = default)
        {
            string? result;
            // Both filters must be given to be sent; if only one is set, both are dropped and the
            // unfiltered route is called.
            if (organisationId != null && newsType != null)
            {
                // This calls the GetNews route, not one named after this method, with the type
                // before the organization id.
                result = await WebApiClient.Get(nameof(GetNews), cancellationToken, newsType.ToString(), organisationId.ToString());
            }
            else
            {
                // With no segments, the GetNews route is called with no id at all.
                result = await WebApiClient.Get(nameof(GetNews), cancellationToken);
            }


            if (string.IsNullOrWhiteSpace(result))
            {
                return null;
            }

            return JsonSerializerExtended.Deserialize<News>(result);
        }

        /// <summary>
        /// List of news
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<List<News>> List(CancellationToken? cancellationToken = default)
        {
            // There is no empty-body check here, unlike GetNews, so an empty reply reaches the
            // deserializer as is.
            return JsonSerializerExtended.Deserialize<List<News>>(await WebApiClient.Get(nameof(List), cancellationToken));
        }

        /// <summary>
        /// Set the news as read for the current person.
        /// </summary>
        /// <param name="newsId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task SetNewsRead(Guid newsId, CancellationToken? cancellationToken = default)
        {
            // No body is sent; the id alone, as a route segment, says which news item to mark.
            await WebApiClient.Post(nameof(SetNewsRead), null, cancellationToken, newsId.ToString());
        }
    }
}
