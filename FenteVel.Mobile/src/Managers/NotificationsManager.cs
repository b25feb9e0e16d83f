/*
 * Tracks the number of new notifications and raises NewNotificationsCountUpdated with the current
 * value after every change. The count is set from the server by UpdateNewNotificationsCount, which
 * DeleteNotification also calls after deleting. It is also adjusted locally: up by one on
 * increment, down by one when a single notification is marked read, and reset to zero when all are
 * marked read. In each async path the API call is awaited first, so if it throws, neither the
 * notification objects nor the count change.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Services.Api;

namespace FenteVel.Mobile.Managers
{
    public class NotificationsManager : INotificationsManager
    {
        private readonly INotificationApiService _notificationApiService;

        /// <inheritdoc />
        public int NewNotificationsCount { get; private set; }

        /// <inheritdoc />
        public event EventHandler<int> NewNotificationsCountUpdated;

        public NotificationsManager(INotificationApiService notificationApiService)
        {
            _notificationApiService = notificationApiService;
        }

		/// <inheritdoc />
        public async Task DeleteNotification(Notification notification)
        {
            // The count is fetched again from the server after deleting, because the deleted item
            // may or may not have been counted as new.
            await _notificationApiService.Delete(notification.Id);
            await UpdateNewNotificationsCount();
		}


        /// <inheritdoc />
        public void IncrementNewNotificationCount()
        {
            NewNotificationsCount++;
            NewNotificationsCountUpdated?.Invoke(this, NewNotificationsCount);
        }

        /// <inheritdoc />
        public async Task SetNewNotificationsAsRead(IEnumerable<Notification> notifications)
        {
            // All notifications are marked read on the server whatever was passed in; the loop
            // below updates only the passed objects locally.
            await _notificationApiService.SetAllNotificationsAsRead();
            
            foreach (Notification notification in notifications)
            {
                notification.Read = true;
            }
            
            NewNotificationsCount = 0;
            NewNotificationsCountUpdated?.Invoke(this, NewNotificationsCount);
        }

        /// <inheritdoc />
        public async Task SetNotificationAsRead(Notification notification)
        {
            await _notificationApiService.SetRead(new List<Guid> { notification.Id });
            notification.Read = true;
            NewNotificationsCount--;
            NewNotificationsCountUpdated?.Invoke(this, NewNotificationsCount);
        }

        /// <inheritdoc />
        public async Task<int> UpdateNewNotificationsCount()
        {
            // The server value replaces the local count, dropping any local increments or
            // decrements made since the last fetch.
            int newCount = await _notificationApiService.CountCurrentNewNotification();
            NewNotificationsCount = newCount;

            NewNotificationsCountUpdated?.Invoke(this, NewNotificationsCount);

            return newCount;
        }
    }
}
