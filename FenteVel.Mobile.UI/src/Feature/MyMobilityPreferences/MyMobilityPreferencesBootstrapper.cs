/*
 * Extends the shared mobility-preferences feature registration so the container can also build the
 * preferences page.
 */
using FenteVel.Mobile.Features.MyMobilityPreferences;
using Microsoft.Extensions.DependencyInjection;

namespace FenteVel.Mobile.UI.Feature.MyMobilityPreferences
{
    public class MyMobilityPreferencesBootstrapper : FenteVel.Mobile.Features.MyMobilityPreferences.MyMobilityPreferencesBootstrapper
    {
        public override void RegisterFeature(IServiceCollection services)
        {
            base.RegisterFeature(services);

            // Transient: every resolution yields a fresh page.
            services.AddTransient<MyMobilityPreferencesPage>();
        }
    }
}
