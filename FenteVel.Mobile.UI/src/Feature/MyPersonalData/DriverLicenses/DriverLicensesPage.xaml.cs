/*
 * Xamarin.Forms page, with its XAML compiled ahead of time, that builds its controls in the
 * constructor and then passes DriverLicensesPageViewModel to the inherited BindViewModel.
 */
using FenteVel.Mobile.Features.MyPersonalData.DriverLicenses;
using FenteVel.Mobile.Features.MyPersonalData.Resources;
using FenteVel.Mobile.UI.Control;
using FenteVel.Mobile.UI.Control.Page;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.MyPersonalData.DriverLicenses
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverLicensesPage : NavigationBarPage
    {
        public DriverLicensesPage()
        {
            InitializeComponent();

            // This runs after InitializeComponent, so the controls declared in XAML already exist
            // when BindViewModel is called.
            BindViewModel<DriverLicensesPageViewModel>();
        }
    }
}
