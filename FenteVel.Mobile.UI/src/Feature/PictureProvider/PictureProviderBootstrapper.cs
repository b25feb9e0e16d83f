/*
 * Adds the UI popups to the picture-provider feature's service registrations, on top of what the
 * base bootstrapper registers.
 */
using FenteVel.Mobile.Features.PictureProvider;
using Microsoft.Extensions.DependencyInjection;

namespace FenteVel.Mobile.UI.Feature.PictureProvider
{
    public class PictureProviderBootstrapper : Features.PictureProvider.PictureProviderBootstrapper
    {
        public override void RegisterFeature(IServiceCollection services)
        {
            base.RegisterFeature(services);
            // Transient, so each resolve creates a new popup.
            services.AddTransient<PicturePreviewPopup>();
            services.AddTransient<PictureProviderPopup>();
        }
    }
}
