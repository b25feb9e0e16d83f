/*
 * Sets up the inventory screen: the constructor loads the XAML layout, lists the note controls and
 * buttons to disable while busy, adds the iOS tap pause, then binds the view model.
 */
using FenteVel.Mobile.Features.Inventory;
using FenteVel.Mobile.UI.Control;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Inventory
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InventoryPage : NavigationBarPage
    {
        public InventoryPage()
        {
            // This must run first, because it creates the named controls used below; before it
            // they are null.
            InitializeComponent();

            // Add views to disable when busy. This will avoid repeat user inputs.
            this.ViewsToDisableWhenBusy = new View[] {
                this.ExteriorNoteControl,
                this.InteriorNoteControl,
                this.OpenCloseButton,
                this.HistoryButton,
                this.AddDamageButton,
                this.AddDashboardLightButton
            };

            AddIosTapPause();

            // Bind view model
            this.BindViewModel<InventoryPageViewModel>();
        }
    }
}
