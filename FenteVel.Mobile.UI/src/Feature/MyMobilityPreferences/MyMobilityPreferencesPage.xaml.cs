/*
 * Builds a compiled-XAML page and attaches its MyMobilityPreferencesPageViewModel during
 * construction.
 */
using FenteVel.Mobile.Features.MyMobilityPreferences;
using Xamarin.Forms.Xaml;
namespace FenteVel.Mobile.UI.Feature.MyMobilityPreferences{ 
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyMobilityPreferencesPage : FenteVel.Mobile.UI.Control.Page.CardPage
    {
        public MyMobilityPreferencesPage()
        {
            // Creates the XAML-defined elements first, so they exist before the view model is
            // attached.
            this.InitializeComponent();
            this.BindViewModel<MyMobilityPreferencesPageViewModel>();
        }
    }
}
