using FenteVel.Mobile.Features.Inventory;
using FenteVel.Mobile.Features.Inventory.Base;
using FenteVel.Mobile.UI.Control.Page;
using FenteVel.Mobile.UI.Control.View;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Inventory
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InventoryPage : NavigationBarPage
    {
    }
}
