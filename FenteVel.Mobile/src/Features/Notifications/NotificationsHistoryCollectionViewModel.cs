/*
 * Binds the shared notification list behaviour to the manager that supplies the notification
 * history, adding nothing of its own.
 */
#nullable enable

using FenteVel.BusinessObject;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Notifications;

public class NotificationsHistoryCollectionViewModel : NotificationsCollectionViewModelBase<INotificationsHistoryManager>
{
    public NotificationsHistoryCollectionViewModel(INotificationsHistoryManager listManager) : base(listManager)
    {
    }
}
