/*
 * Defines a Xamarin.Forms page deriving from BookingStepInfoPage, whose layout comes from compiled
 * XAML.
 */
using FenteVel.Mobile.UI.Feature.NewBooking;


using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings.CurrentBooking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExtendBookingSuccessPage : BookingStepInfoPage
    {
        public ExtendBookingSuccessPage ()
        {
            // Builds the XAML-declared controls, which stay unset until this runs.
            InitializeComponent();
        }
    }
}
