/*
 * Code-behind for a Xamarin.Forms content view whose layout is defined in XAML, compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Inventory.LocalizedAnomalies
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocalizedAnomaliesView : ContentView
    {
        public LocalizedAnomaliesView()
        {
            // Builds the XAML-declared children; without this call the view renders empty.
            InitializeComponent();
        }
    }
}
