/*
 * Pages through the current person's unread notifications. The list logic comes from
 * NotificationsListManager. This class only says where the list is held, in the new notifications
 * slot of memory storage, and which API call fetches a page.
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
    public class NewNotificationsManager : NotificationsListManager, INewNotificationsManager
    {
        public NewNotificationsManager(INotificationApiService notificationApiService, IMemoryStorageDeviceService memoryStorageDeviceService) : base (notificationApiService, memoryStorageDeviceService)
        {
        }

        protected override State<PartialList<Notification>> InternalState
        {
            get => MemoryStorageDeviceService.GetNewNotifications();
            set => MemoryStorageDeviceService.SetNewNotifications(value);
        }

        /// <summary>
        /// skip is the number of notifications already loaded; the page size is
        /// NotificationsListTake from the base class.
        /// </summary>
        protected override Task<PartialList<Notification>> GetPartialStateFromApiAsync(int skip)
        {
            // The false argument asks the API for the notifications not read yet.
            return NotificationApiService.ListCurrentNotification(false, skip, NotificationsListTake);
        }
    }
}
