/*
 * Registers the invoices page, the payment popup, the paid and unpaid invoice lists and the
 * add-card popup view models as transient services, so each resolution creates a new instance. The
 * method is virtual, so subclasses may change the registrations.
 */
using FenteVel.Mobile.Features.Invoices;
using DaldeZo.Library.Mobile.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;

namespace FenteVel.Mobile.Features.Invoices;

public class InvoicesBootstrapper : IFeatureBootstrapper
{
    public virtual void RegisterFeature(IServiceCollection services)
    {
        services.AddTransient<InvoicesPageViewModel>();
        services.AddTransient<InvoicePaymentPopupViewModel>();
        services.AddTransient<PaidInvoicesCollectionViewModel>();
        services.AddTransient<UnpaidInvoicesCollectionViewModel>();
        services.AddTransient<AddPaymentCardToContractPopupViewModel>();
    }
}
