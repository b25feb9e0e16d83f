/*
 * Builds a Xamarin.Forms card page from compiled XAML, then attaches an inventory-advices view
 * model, passing it the inventory type the page was opened with.
 */
using FenteVel.Entities;
using FenteVel.Mobile.Features.Inventory.InventoryAdvices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Inventory.InventoryAdvices
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InventoryAdvicesPage : FenteVel.Mobile.UI.Control.Page.CardPage
    {
        public InventoryAdvicesPage(InventoryType inventoryType)
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the XAML-defined controls already exist when the
            // view model is bound.
            BindViewModel<InventoryAdvicesPageViewModel>(inventoryType);
        }
    }
}
