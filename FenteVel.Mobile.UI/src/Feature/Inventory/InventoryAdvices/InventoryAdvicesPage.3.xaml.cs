/*
 * Sets up the inventory advices card page: after loading its XAML, it passes the view model
 * through Guard.AgainstNull, hides the close button and hands the view model to the embedded
 * account view.
 */
using FenteVel.Mobile.Features.Inventory.InventoryAdvices;
using FenteVel.Mobile.Helper.Guard;
using FenteVel.Mobile.Helper.ExceptionHandling;
using FenteVel.Mobile.UI.Control.Page;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Inventory.InventoryAdvices;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class InventoryAdvicesPage : CardPage
{
    public InventoryAdvicesPage(InventoryAdvicesPageViewModel contextViewModel)
    {
        // Must run first, because it assigns MyAccountView from the XAML, which the lines below
        // use.
        InitializeComponent();

        Guard.AgainstNull(nameof (contextViewModel), contextViewModel);

        MyAccountView.DeclarationView.ShowCloseButton = false;
        MyAccountView.ContextViewModel = contextViewModel;
    }
}
