/*
 * Defines a compiled XAML page for EcoDrivingPageViewModel whose base GenericCardPage receives a
 * booking before the markup loads.
 */
using FenteVel.Mobile.Features.Bookings.PreviousBookings.EcoDriving;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings.PreviousBookings.EcoDriving
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EcoDrivingPage : GenericCardPage<EcoDrivingPageViewModel>
    {
        /// <summary>
        /// The base constructor runs with the booking first, so InitializeComponent builds the
        /// markup only afterwards.
        /// </summary>
        public EcoDrivingPage(FenteVel.BusinessObject.Booking booking) : base(booking) => InitializeComponent();
    }
}
