/*
 * Code-behind for a Xamarin.Forms page whose markup is compiled at build time; it adds no logic.
 */
using FenteVel.Mobile.Features.KeyCabinet;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.KeyCabinet
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class KeyCabinetBookingCheckoutFormPage
    {
        public KeyCabinetBookingCheckoutFormPage()
        {
            // Builds the controls declared in XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
