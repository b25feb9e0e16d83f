/*
 * Code-behind for a page built on NavigationBarPage; its only logic is a constructor that loads
 * the controls declared in the page's XAML.
 */
using FenteVel.Mobile.UI.Feature.Carpooling.Controls;
using FenteVel.Mobile.Features.Administrative.Resources;
using FenteVel.Mobile.Features.Carpooling.PassengersManagement;
using FenteVel.Mobile.Features.Carpooling.Resources;
using FenteVel.Mobile.UI.Common.Page;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.PassengersManagement
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AbsentPassengersDeclarationPage : NavigationBarPage
    {
        public AbsentPassengersDeclarationPage()
        {
            // Elements named in the XAML stay null until this call runs, so any code added to the
            // constructor that touches them must come after it.
            this.InitializeComponent();
        }
    }
}
