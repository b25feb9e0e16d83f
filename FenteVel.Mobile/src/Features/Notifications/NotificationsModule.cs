/*
 * Registers the notification screen and list view models with the module's dependency definitions,
 * so each can be resolved by type.
 */
#nullable enable
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Features.Notifications;

public class NotificationsModule : ModuleBase
{
    public NotificationsModule()
    {
        // Transient registration means each resolution builds a new view model rather than sharing
        // one.
        DependencyDefinitions.AddTransient<NotificationsViewModel>();
        DependencyDefinitions.AddTransient<NotificationsPageViewModel>();
        DependencyDefinitions.AddTransient<NotificationsHistoryCollectionViewModel>();
        DependencyDefinitions.AddTransient<NewNotificationsCollectionViewModel>();
    }
}
