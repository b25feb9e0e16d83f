/*
 * Adds the invoices UI types to the shared invoices feature registration so the dependency
 * injection container can resolve them.
 */
using FenteVel.Mobile.Features.Invoices;
using Microsoft.Extensions.DependencyInjection;

namespace FenteVel.Mobile.UI.Feature.Invoices
{
    public class InvoicesBootstrapper : Features.Invoices.InvoicesBootstrapper
    {
        public override void RegisterFeature(IServiceCollection services)
        {
            base.RegisterFeature(services);
            
            // Transient lifetime gives every resolution a fresh instance.
            services.AddTransient<InvoicesPage>();
            services.AddTransient<InvoicePaymentPopup>();
            services.AddTransient<ContractWithPaymentCardCellViewModel>();
        }
        
    }
}
