/*
 * Binds the shared notification list behaviour to the manager that supplies new notifications.
 */
#nullable enable

using FenteVel.Mobile.Managers;

namespace FenteVel.Mobile.Features.Notifications;

public class NewNotificationsCollectionViewModel : NotificationsCollectionViewModelBase<INewNotificationsManager>
{
    public NewNotificationsCollectionViewModel(INewNotificationsManager listManager) : base(listManager)
    {
    }
}
