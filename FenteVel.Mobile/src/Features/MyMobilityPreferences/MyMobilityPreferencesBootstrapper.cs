/*
 * Registers the mobility preferences page view model as transient, so each resolution from the
 * container builds a new instance.
 */
using Microsoft.Extensions.DependencyInjection;
using DaldeZo.Library.Mobile.DependencyInjection;

namespace FenteVel.Mobile.Features.MyMobilityPreferences
{
    public class MyMobilityPreferencesBootstrapper : IFeatureBootstrapper
    {
        public virtual void RegisterFeature(IServiceCollection services)
        {
            services.AddTransient<MyMobilityPreferencesPageViewModel>();
        }
    }
}
