/*
 * Registers the picture provider popup view model as transient, so each resolution from the
 * service collection gets a new instance.
 */
using DaldeZo.Library.Mobile.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;

namespace FenteVel.Mobile.Features.PictureProvider
{
    public class PictureProviderBootstrapper : IFeatureBootstrapper
    {
        public virtual void RegisterFeature(IServiceCollection services)
        {
            services.AddTransient<PictureProviderPopupViewModel>();
        }
    }
}
