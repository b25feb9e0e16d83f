/*
 * Code-behind for a Xamarin.Forms page whose layout is compiled from XAML at build time, built on
 * a generic navigation-bar page typed to ConfirmBookingPageViewModel.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FenteVel.Mobile.UI;
using FenteVel.Mobile;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.UI.Control.Page;
using FenteVel.Mobile.Features.OnDemand.ConfirmBooking;

namespace FenteVel.Mobile.UI.Feature.OnDemand.ConfirmBooking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfirmBookingPage : GenericNavigationBarPage<ConfirmBookingPageViewModel>
    {
        public ConfirmBookingPage()
        {
            // Builds the page's elements from its compiled XAML, so named elements exist only
            // after this call.
            InitializeComponent();
        }
    }
}
