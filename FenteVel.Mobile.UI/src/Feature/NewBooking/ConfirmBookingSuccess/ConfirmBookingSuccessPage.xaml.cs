/*
 * Code-behind for a page whose XAML is compiled at build time, built on BookingStepInfoPage.
 */
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.NewBooking.ConfirmBookingSuccess
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfirmBookingSuccessPage : BookingStepInfoPage
    {
        public ConfirmBookingSuccessPage()
        {
            // Loads the page's XAML content; without this call the page shows none of it.
            InitializeComponent();
        }
    }
}
