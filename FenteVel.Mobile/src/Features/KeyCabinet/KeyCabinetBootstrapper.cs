/*
 * Registers the start and stop key-cabinet instruction popup view models as transient services, so
 * each resolution creates a new instance.
 */
using Microsoft.Extensions.DependencyInjection;
using DaldeZo.Library.Mobile.DependencyInjection;


namespace FenteVel.Mobile.Features.KeyCabinet
{
    public class KeyCabinetBootstrapper : IFeatureBootstrapper
    {
        public virtual void RegisterFeature(IServiceCollection services)
        {
            services.AddTransient<KeyCabinetStartInstructionPopupViewModel>();
            services.AddTransient<KeyCabinetStopInstructionPopupViewModel>();
        }
    }
}
