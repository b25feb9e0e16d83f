/*
 * Xamarin.Forms page whose constructor builds its XAML-defined layout, then hands the injected
 * BookingVehicleAccessManager to BindViewModel with BookingAccessPageViewModel as the view model
 * type.
 */
using FenteVel.Mobile.Features.Bookings.CurrentBooking;
using FenteVel.Mobile.Managers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings.CurrentBooking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BookingAccessPage : Control.Page.AccessPage
    {
        public BookingAccessPage(BookingVehicleAccessManager bookingVehicleAccessManager)
        {
            InitializeComponent();
            // Called after InitializeComponent so that the XAML-created elements already exist
            // when the view model is bound.
            BindViewModel<BookingAccessPageViewModel>(bookingVehicleAccessManager);
        }
    }
}
