/*
 * Handles the person's notifications. It counts the new ones, lists read or unread ones a page at
 * a time, marks some or all as read, and deletes one. Every request first passes through
 * AuthorizeAsync.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;
using DaldeZo.Library.Mobile.Model.Collections;

namespace FenteVel.Mobile.Services.Api;

public class NotificationApiService : ApiServiceBase, INotificationApiService
{
    private readonly INotificationClient _notificationClient;

    public NotificationApiService(INotificationClient notificationClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _notificationClient = notificationClient;
    }

    public async Task<int> CountCurrentNewNotification()
        => await (await AuthorizeAsync(_notificationClient)).CountCurrentNewNotification();

    public async Task Delete(Guid notificationId)
        => await (await AuthorizeAsync(_notificationClient)).Delete(notificationId);

    public async Task<PartialList<Notification>?> ListCurrentNotification(bool isRead, int skip, int take)
    {
        // The isRead flag chooses which notifications are listed; the server pair's integer and
        // list become the PartialList's two arguments.
        var result = await (await AuthorizeAsync(_notificationClient)).ListCurrentNotification(isRead, skip, take);

        return new PartialList<Notification>(result.Key, result.Value);
    }

    public async Task SetAllNotificationsAsRead()
        => await (await AuthorizeAsync(_notificationClient)).SetAllRead();

    /// <summary>
    /// Marks only the notifications whose ids are given; SetAllNotificationsAsRead marks them all.
    /// </summary>
    public async Task SetRead(List<Guid> listId)
        => await (await AuthorizeAsync(_notificationClient)).SetRead(listId);
}
