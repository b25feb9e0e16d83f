/*
 * Supplies the list of read notifications: the list state is read from and written to the memory
 * storage service's read-notifications slot, and each page is fetched from the notification API
 * with the given skip offset and the shared page size of 10.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Managers
{
    public class NotificationsHistoryHistoryManager : NotificationsListManager, INotificationsHistoryManager
    {
        public NotificationsHistoryHistoryManager(INotificationApiService notificationApiService, IMemoryStorageDeviceService memoryStorageDeviceService) : base (notificationApiService, memoryStorageDeviceService)
        {
        }

        protected override State<PartialList<Notification>> InternalState
        {
            get => MemoryStorageDeviceService.GetReadNotifications();
            set => MemoryStorageDeviceService.SetReadNotifications(value);
        }

        protected override Task<PartialList<Notification>> GetPartialStateFromApiAsync(int skip)
        {
            // The first argument is passed as true, and the pages it returns are the ones kept in
            // the read-notifications slot through InternalState.
            return NotificationApiService.ListCurrentNotification(true, skip, NotificationsListTake);
        }
    }
}
