/*
 * Code-behind for a navigation-bar page that builds its compiled XAML, then attaches the
 * notifications parameters view model.
 */
using FenteVel.Mobile.UI.Control.Page;
using FenteVel.Mobile.Features.MyPersonalData.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.MyPersonalData.NotificationsParameters
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationsParametersPage : NavigationBarPage
    {
        public NotificationsParametersPage()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the XAML-declared controls already exist when the
            // view model is attached.
            BindViewModel<Features.MyPersonalData.NotificationsParameters.NotificationsParametersPageViewModel>();

        }
    }
}
