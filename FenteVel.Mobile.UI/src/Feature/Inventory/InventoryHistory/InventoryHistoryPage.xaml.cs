/*
 * Builds this page's compiled XAML layout, then attaches an InventoryHistoryPageViewModel to the
 * page through BindViewModel.
 */
using FenteVel.Mobile.Features.Inventory.InventoryHistory;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Inventory.InventoryHistory
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InventoryHistoryPage : DropCardPage
    {
        public InventoryHistoryPage()
        {
            this.InitializeComponent();

            // Called after InitializeComponent, so the XAML-defined elements already exist when
            // the view model is attached.
            BindViewModel<InventoryHistoryPageViewModel>();
        }
    }
}
