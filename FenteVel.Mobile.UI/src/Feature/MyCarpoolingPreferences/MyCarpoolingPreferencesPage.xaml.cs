/*
 * Card page typed to MyCarpoolingPreferencesPageViewModel, with its XAML compiled at build time.
 */
using FenteVel.Mobile.Features.MyCarpoolingPreferences;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.MyCarpoolingPreferences
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyCarpoolingPreferencesPage : Common.Page.CardPage<MyCarpoolingPreferencesPageViewModel>
    {
        public MyCarpoolingPreferencesPage()
        {
            // Builds the controls declared in the XAML; without this call none of that content
            // exists.
            InitializeComponent();
        }
    }
}
