using FenteVel.BusinessObject;
using FenteVel.Entities;

using DaldeZo.Library.WebApi.Client;

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client for connecting to the API of the Notification manager.
    /// </summary>
    public class NotificationClient : BaseClient, INotificationClient
    {
        /// <summary>
        /// The Notification client's constructor.
        /// </summary>
        /// <param name="baseUri">The backend's base uri.</param>
        /// <param name="baseRoute">The base route</param>
        /// <param name="forwardedFor">ForwardedFor uri.</param>
        public NotificationClient(string baseUri, string baseRoute, string forwardedFor = null) : base(baseUri, baseRoute, forwardedFor)
        { }

        /// <summary>
        /// The Notification client's constructor.
        /// </summary>
        /// <param name="baseUri">The backend's base uri.</param>
        /// <param name="baseRoute">The base route</param>
        /// <param name="login">Authentication login.</param>
        /// <param name="password">Authentication password.</param>
        /// <param name="forwardedFor">ForwardedFor uri.</param>
        public NotificationClient(string baseUri, string baseRoute, string login, string password, string forwardedFor = null) : base(baseUri, baseRoute, login, password, forwardedFor)
        { }

        /// <summary>
        /// The Notification client's constructor.
        /// </summary>
        /// <param name="baseUri">The backend's base uri.</param>
        /// <param name="token">Authentication token.</param>
        /// <param name="tokenExpiration">Authentication token expiration.</param>
        /// <param name="forwardedFor">ForwardedFor uri.</param>
        public NotificationClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/Notification", token, tokenExpiration, forwardedFor)
        { }

        /// <summary>
        /// The Notification client's constructor.
        /// </summary>
        /// <param name="baseUri">The backend's base uri.</param>
        /// <param name="baseRoute">The base route</param>
        /// <param name="login">Authentication login.</param>
        /// <param name="password">Authentication password.</param>
        /// <param name="token">Authentication token.</param>
        /// <param name="tokenExpiration">Authentication token expiration.</param>
        /// <param name="forwardedFor">ForwardedFor uri.</param>
        public NotificationClient(string baseUri, string baseRoute, string login, string password, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, baseRoute, login, password, token, tokenExpiration, forwardedFor)
        { }

        /// <summary>
        /// Count the number of unread notifications.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<int> CountCurrentNewNotification(CancellationToken? cancellationToken = default)
        {
            // The count comes back as a JSON number; the reply goes to the deserializer with no
            // empty-body check.
            return JsonSerializerExtended.Deserialize<int>(await WebApiClient.Get(nameof(CountCurrentNewNotification), cancellationToken));
        }

        /// <summary>
        /// Retrieve all notifications.
        /// </summary>
        /// <param name="skip"></param>
        /// <param name="take"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<KeyValuePair<int, List<Notification>>> ListCurrentNotification(int skip, int take, CancellationToken? cancellationToken = default)
        {
            // The pair carries an int key and a notification list, one page cut by skip and take,
            // which are sent in that order as route segments.
            return JsonSerializerExtended.Deserialize<KeyValuePair<int, List<Notification>>>(await WebApiClient.Get(nameof(ListCurrentNotification), cancellationToken, skip.ToString(), take.ToString()));
        }

        /// <summary>
        /// Retrieve notifications.
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="skip"></param>
        /// <param name="take"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<KeyValuePair<int, List<Notification>>> ListCurrentNotification(bool isRead, int skip, int take, CancellationToken? cancellationToken = default)
        {
            // isRead.ToString() gives "True" or "False", sent before skip and take; the order must
            // match the backend route.
            return JsonSerializerExtended.Deserialize<KeyValuePair<int, List<Notification>>>(await WebApiClient.Get(nameof(ListCurrentNotification), cancellationToken, isRead.ToString(),skip.ToString(), take.ToString()));
        }

        /// <summary>
        /// Set notification as read.
        /// </summary>
        /// <param name="listId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task SetRead(List<Guid> listId, CancellationToken? cancellationToken = default)
        {
            // The whole id list is posted as the body; the reply is ignored.
            await WebApiClient.Post(nameof(SetRead), listId, cancellationToken);
        }

        /// <summary>
        /// Set all notification as read.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task SetAllRead(CancellationToken? cancellationToken = default)
        {
            // A null body is posted; the route name alone says which action to run.
            await WebApiClient.Post(nameof(SetAllRead), null, cancellationToken);
        }

        /// <summary>
        /// Deletes one notification by id; any reply text is discarded, unlike NewsClient.Delete,
        /// which parses it as a bool.
        /// </summary>
        public async Task Delete(Guid notificationId, CancellationToken? cancellationToken = default)
        {
            // The id goes as a route segment; the method name is also the route name.
            await WebApiClient.Delete(nameof(Delete), cancellationToken, notificationId.ToString());
        }
    }
}
