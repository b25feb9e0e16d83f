/*
 * Xamarin.Forms page whose XAML is compiled at build time, with its base class given
 * ConfirmBookingPageViewModel as its type argument.
 */
using Xamarin.Forms.Xaml;

using FenteVel.Mobile.Features.NewBooking.ConfirmBooking;
using FenteVel.Mobile.UI.Common.Page;

namespace FenteVel.Mobile.UI.Feature.NewBooking.ConfirmBooking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfirmBookingPage : NavigationBarPage<ConfirmBookingPageViewModel>
    {
        public ConfirmBookingPage()
        {
            // Builds the elements declared in the page's XAML; without this call the page shows
            // none of them.
            InitializeComponent();
        }
    }
}
