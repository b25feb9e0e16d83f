/*
 * Registers the vehicle page and the deactivation reason popup as injectable services for the
 * administrative feature.
 */
using FenteVel.Mobile.UI.Feature.Administrative.DeactivationReason;
using FenteVel.Mobile.UI.Feature.Administrative.Vehicle;
using Microsoft.Extensions.DependencyInjection;
using DaldeZo.Library.Mobile.DependencyInjection;

namespace FenteVel.Mobile.UI.Feature.Administrative
{
    public class AdministrativeBootstrapper : IFeatureBootstrapper
    {
        public void RegisterFeature(IServiceCollection services)
        {
            // Transient registration creates a new instance on every resolution, so no page state
            // carries over between uses.
            services.AddTransient<VehiclePage>();
            services.AddTransient<DeactivationReasonPopup>();
        }
    }
}
