/*
 * Registers EFleetView as a transient service, so every resolution from the container creates a
 * new view instance.
 */
using Microsoft.Extensions.DependencyInjection;
using DaldeZo.Library.Mobile.DependencyInjection;

namespace FenteVel.Mobile.UI.Feature.EFleet
{
    public class EFleetBootstrapper : IFeatureBootstrapper
    {
        public void RegisterFeature(IServiceCollection services)
        {
            services.AddTransient<EFleetView>();
        }
    }
}
