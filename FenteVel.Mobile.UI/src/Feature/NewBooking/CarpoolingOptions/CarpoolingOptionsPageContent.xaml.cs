/*
 * A Xamarin.Forms view whose content is declared in its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DaldeZo.Library.Collection;

namespace FenteVel.Mobile.UI.Feature.NewBooking.CarpoolingOptions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarpoolingOptionsPageContent : ContentView
    {
        public CarpoolingOptionsPageContent()
        {
            // Builds the XAML-declared elements; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
