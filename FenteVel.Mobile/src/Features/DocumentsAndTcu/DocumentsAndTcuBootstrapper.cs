using Microsoft.Extensions.DependencyInjection;
using DaldeZo.Library.Mobile.DependencyInjection;

namespace FenteVel.Mobile.Features.DocumentsAndTcu
{
    /// <summary>
    /// Registers the documents and terms of use view models as transient. Virtual so the UI
    /// bootstrapper adds its pages.
    /// </summary>
    public class DocumentsAndTcuBootstrapper : IFeatureBootstrapper
    {
        public virtual void RegisterFeature(IServiceCollection services)
        {
            services.AddTransient<AcceptTosPopupViewModel>();
            services.AddTransient<DocumentCellViewModel>();
            services.AddTransient<DocumentsAndTcuCollectionViewModel>();
            services.AddTransient<DocumentsAndTcuPageViewModel>();
        }
    }
}
