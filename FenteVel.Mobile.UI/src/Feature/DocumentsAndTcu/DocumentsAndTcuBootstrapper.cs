/*
 * Extends the shared documents-and-TCU feature registration by adding this UI layer's page and
 * popup to the dependency-injection container.
 */
namespace FenteVel.Mobile.UI.Feature.DocumentsAndTcu
{
    using Microsoft.Extensions.DependencyInjection;

    public class DocumentsAndTcuBootstrapper : Mobile.Features.DocumentsAndTcu.DocumentsAndTcuBootstrapper
    {
        public override void RegisterFeature(IServiceCollection services)
        {
            base.RegisterFeature(services);

            // Transient registration gives each resolution a new page or popup instance.
            services.AddTransient<DocumentsAndTcuPage>();
            services.AddTransient<AcceptTosPopup>();
        }
    }
}
