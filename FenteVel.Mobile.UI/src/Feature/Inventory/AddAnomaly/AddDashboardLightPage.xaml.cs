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
        // The light template looks its color converter up by key, page resources first.
        Resources.Add("DashboardLightTypeCellViewModelToColorConverter", new DashboardLightTypeCellViewModelToColorConverter());
        InitializeComponent();
        // Binds this page to its own view model, which handles the dashboard light anomaly.
        BindViewModel<AddDashboardLightPageViewModel>();
    }
}
