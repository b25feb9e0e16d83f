using Microsoft.Extensions.DependencyInjection;
using DaldeZo.Library.Mobile.DependencyInjection;

namespace FenteVel.Mobile.Features.Notifications;

/// <summary>
/// Registers the notification cells; the page and list view models are in NotificationsModule.
/// Virtual so the UI bootstrapper adds its page.
/// </summary>
public class NotificationsBootstrapper : IFeatureBootstrapper
{
    public virtual void RegisterFeature(IServiceCollection services)
    {
        services.AddTransient<NotificationCellViewModel>();
    }
}
