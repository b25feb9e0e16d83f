/*
 * Code-behind for a compiled-XAML page whose navigation-bar base is typed to
 * PreviousBookingsPageViewModel and receives the shared BookingsPageState.
 */
using FenteVel.Mobile.Features.Bookings;
using FenteVel.Mobile.Features.Bookings.PreviousBookings;
using FenteVel.Mobile.UI.Control.Page;
using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings.PreviousBookings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PreviousBookingsPage : GenericNavigationBarPage<PreviousBookingsPageViewModel>
    {
        public PreviousBookingsPage(BookingsPageState bookingsPageState) : base(bookingsPageState)
        {
            // Builds the controls declared in the XAML markup; this runs after the base
            // constructor has received the state.
            InitializeComponent();
        }
    }
}
