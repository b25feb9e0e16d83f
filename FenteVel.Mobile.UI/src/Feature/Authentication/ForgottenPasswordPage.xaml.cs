/*
 * Defines a XAML-compiled Xamarin.Forms page whose NavigationBarPage base is typed with the
 * forgotten-password view model.
 */
using FenteVel.Mobile.UI.Common.Page;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Authentication
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ForgottenPasswordPage : NavigationBarPage<FenteVel.Mobile.Features.Authentication.ForgottenPasswordPageViewModel>
    {
        public ForgottenPasswordPage ()
        {
            // Builds the controls declared in the page's XAML; without this call the page has no
            // content.
            InitializeComponent ();
        }
    }
}
