/*
 * Declares the asynchronous client contract for notifications: counting new ones, paged listing,
 * marking them read and deleting them. Both ListCurrentNotification overloads take skip and take
 * and return an int paired with a list, and the second adds an isRead filter. SetRead marks a
 * given list of ids, while SetAllRead takes no ids.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface INotificationClient : IBaseClient
    {
        Task<int> CountCurrentNewNotification(CancellationToken? cancellationToken = null);

        Task<KeyValuePair<int, List<Notification>>> ListCurrentNotification(int skip, int take, CancellationToken? cancellationToken = null);
        
        Task<KeyValuePair<int, List<Notification>>> ListCurrentNotification(bool isRead, int skip, int take, CancellationToken? cancellationToken = null);

        Task SetRead(List<Guid> listId, CancellationToken? cancellationToken = null);

        Task Delete(Guid notificationId, CancellationToken? cancellationToken = null);

        Task SetAllRead(CancellationToken? cancellationToken = null);
    }
}
