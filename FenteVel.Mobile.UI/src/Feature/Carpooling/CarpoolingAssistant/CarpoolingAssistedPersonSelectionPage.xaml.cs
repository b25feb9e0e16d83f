/*
 * Code-behind for a compiled XAML navigation-bar page that, when constructed, builds its layout
 * and then binds it to its selection view model.
 */
using FenteVel.Mobile.Features.Carpooling.CarpoolingAssistant;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.CarpoolingAssistant
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarpoolingAssistedPersonSelectionPage : FenteVel.Mobile.UI.Control.Page.NavigationBarPage
    {
        public CarpoolingAssistedPersonSelectionPage()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so the page's XAML content already exists when
            // the view model is bound.
            BindViewModel<CarpoolingAssistedPersonSelectionPageViewModel>();
        }
    }
}
