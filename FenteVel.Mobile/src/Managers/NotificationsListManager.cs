/*
 * Base for paged notification list managers: it holds the notification API and memory storage
 * services that subclasses use to fetch pages and keep their list state, and fixes a page size for
 * them.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;

namespace FenteVel.Mobile.Managers
{
    public abstract class NotificationsListManager : ListStateReaderManagerBase<Notification>
    {
        /// <summary>
        /// Used by subclasses as the take argument, so with skip 10 a request asks for items 11 to
        /// 20.
        /// </summary>
        protected const int NotificationsListTake = 10;

        protected readonly IMemoryStorageDeviceService MemoryStorageDeviceService;
        protected readonly INotificationApiService NotificationApiService;

        protected NotificationsListManager(INotificationApiService notificationApiService , IMemoryStorageDeviceService memoryStorageDeviceService)
        {
            NotificationApiService = notificationApiService;
            MemoryStorageDeviceService = memoryStorageDeviceService;
        }
    }
}
