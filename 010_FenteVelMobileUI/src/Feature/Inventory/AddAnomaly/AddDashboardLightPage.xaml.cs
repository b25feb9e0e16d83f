using FenteVel.Mobile.Features.Inventory.AddAnomaly;
using FenteVel.Mobile.UI.Control.Page;
using System.ComponentModel.DataAnnotations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Inventory.AddAnomaly;
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class AddDashboardLightPage : NavigationBarPage
{
    public AddDashboardLightPage()
    {
        InitializeComponent();
        // Binds this page to its own view model, which handles the dashboard light anomaly.
        BindViewModel<AddDashboardLightPageViewModel>();
    }
}
