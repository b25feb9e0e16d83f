using Microsoft.Extensions.DependencyInjection;

namespace FenteVel.Mobile.UI.Feature.Notifications
{
    public class NotificationsBootstrapper : Features.Notifications.NotificationsBootstrapper
    {
        public override void RegisterFeature(IServiceCollection services)
        {
            // Base feature registrations run first, then the UI screen is added.
            base.RegisterFeature(services);

            // Transient, so each resolve builds a new page.
            services.AddTransient<NotificationsPage>();
        }
    }
}
