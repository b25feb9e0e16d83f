/*
 * Xamarin.Forms menu page that loads its compiled XAML and ignores the hardware back button.
 */
using DaldeZo.Library.Mobile.UI.NewViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Menu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuPage : PageBase
    {
        public MenuPage()
        {
            this.InitializeComponent();
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so navigation never pops this page.
            return true;
        }
    }
}
