/*
 * A Xamarin.Forms content view whose content is declared in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BookingDetailCoreView : ContentView
    {
        public BookingDetailCoreView()
        {
            // Builds the XAML-declared content; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
