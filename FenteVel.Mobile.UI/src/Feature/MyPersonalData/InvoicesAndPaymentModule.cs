/*
 * Adds the UI side of the invoices and payment feature module. A confirmation popup for attaching
 * a payment card to a contract is registered as a transient dependency and declared as a dialog
 * with its view model. Navigation definitions stay empty.
 */
using FenteVel.Mobile.Features.Invoices;
using FenteVel.Mobile.UI.Feature.Invoices;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Model;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.UI.Helpers;
using DaldeZo.Library.Mobile.UI.Module;

namespace FenteVel.Mobile.UI.Feature.MyPersonalData;

public class InvoicesAndPaymentModule : Features.Invoices.InvoicesAndPaymentModule, IUiModule
{
    public Definitions<DialogDefinition> DialogDefinitions { get; } = new();
    public Definitions<NavigationDefinition> NavigationDefinitions { get; } = new();

    public InvoicesAndPaymentModule()
    {
        DependencyDefinitions.AddTransient<AddPaymentCardToContractConfirmationPopup>();

        // The key string differs from the popup's class name, so the dialog is filed under this
        // key rather than the type name.
        DialogDefinitions.AddDialog<AddPaymentCardToContractConfirmationPopup, AddPaymentCardToContractConfirmationPopupViewModel>(
            key: "AddCardToContractConfirmation");
    }
}
