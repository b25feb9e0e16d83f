/*
 * Page shown after a booking change, reusing BookingStepInfoPage behaviour and adding only its
 * XAML layout.
 */
using FenteVel.Mobile.Features.NewBooking;
using FenteVel.Mobile.UI.Feature.NewBooking;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings.NextBookings.ModifyNextBooking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ModifyNextBookingSuccessPage : BookingStepInfoPage
    {
        public ModifyNextBookingSuccessPage()
        {
            // Builds the XAML-declared controls, so it must run before any of them is used.
            InitializeComponent();
        }
    }
}
