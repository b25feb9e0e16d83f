/*
 * Code-behind for a compiled XAML page that builds its controls and then attaches an
 * AddAnomalyPageViewModel.
 */
namespace FenteVel.Mobile.UI.Feature.Inventory.AddAnomaly
{
    using FenteVel.Mobile.Features.Inventory.AddAnomaly;
    using FenteVel.Mobile.UI.Control.Page;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddAnomalyPage : NavigationBarPage
    {
        public AddAnomalyPage()
        {
            this.InitializeComponent();

            // Called after InitializeComponent, once the controls declared in XAML have been
            // created.
            this.BindViewModel<AddAnomalyPageViewModel>();
        }
    }
}
