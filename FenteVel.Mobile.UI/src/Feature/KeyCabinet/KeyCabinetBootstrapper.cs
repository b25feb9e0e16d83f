/*
 * Extends the feature bootstrapper so the UI layer also registers both instruction popups as
 * transient, giving a new instance per resolve.
 */
using FenteVel.Mobile.Features.KeyCabinet;
using Microsoft.Extensions.DependencyInjection;

namespace FenteVel.Mobile.UI.Feature.KeyCabinet
{
    public class KeyCabinetBootstrapper : FenteVel.Mobile.Features.KeyCabinet.KeyCabinetBootstrapper
    {
        public override void RegisterFeature(IServiceCollection services)
        {
            // Keeps the base feature registrations before adding the popups.
            base.RegisterFeature(services);
            services.AddTransient<KeyCabinetStartInstructionPopup>();
            services.AddTransient<KeyCabinetStopInstructionPopup>();
        }
    }
}
