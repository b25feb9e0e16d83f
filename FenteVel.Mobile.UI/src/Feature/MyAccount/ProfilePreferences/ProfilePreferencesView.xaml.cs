/*
 * Code-behind for a Xamarin.Forms view whose XAML is compiled at build time; its constructor only
 * loads that markup.
 */
using FenteVel.Mobile.Features.MyAccount.ProfilePreferences;
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.MyAccount.ProfilePreferences
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfilePreferencesView : ContentViewBase
    {
        public ProfilePreferencesView()
        {
            // Builds the controls declared in the paired XAML, so it must run before any of them
            // are accessed.
            InitializeComponent();
        }
    }
}
