/*
 * Code-behind for an XAML-compiled page typed to SsoPageViewModel through NavigationBarPage,
 * adding no logic.
 */
using FenteVel.Mobile.Features.Authentication;
using FenteVel.Mobile.UI.Common.Page;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Authentication
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SsoPage : NavigationBarPage<SsoPageViewModel>
    {
        public SsoPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
