using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using DaldeZo.Library.Mobile.Model.Collections;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Client contract for the current person's notifications.
/// </summary>
public interface INotificationApiService
{
    /// <summary>
    /// Count the unread notification of current person
    /// </summary>
    /// <returns></returns>
    Task<int> CountCurrentNewNotification();

    /// <summary>
    /// Delete notifications
    /// </summary>
    /// <param name="notificationId"></param>
    /// <returns></returns>
    Task Delete(Guid notificationId);

    /// <summary>
    /// List notifications for current person
    /// </summary>
    /// <param name="isRead">indicates if we want to retrieve the seen notifications </param>
    /// <param name="skip">index to start with</param>
    /// <returns></returns>
    Task<PartialList<Notification>?> ListCurrentNotification(bool isRead, int skip, int take);

    /// <summary>
    /// Mark notifications as read
    /// </summary>
    /// <returns></returns>
    Task SetAllNotificationsAsRead();

    /// <summary>
    /// Mark notifications as read
    /// </summary>
    /// <param name="listId"></param>
    /// <returns></returns>
    Task SetRead(List<Guid> listId);
}
