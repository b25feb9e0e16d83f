/*
 * Adds the add-card confirmation popup's view model to the module's dependency definitions as
 * transient, giving a new instance per resolution.
 */
using FenteVel.Mobile.Features.Invoices;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Features.Invoices;

public class InvoicesAndPaymentModule : ModuleBase
{
    public InvoicesAndPaymentModule()
    {
        DependencyDefinitions.AddTransient<AddPaymentCardToContractConfirmationPopupViewModel>();
    }
}
