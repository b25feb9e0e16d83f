/*
 * Two concrete pages close the generic carpooling options page over a view model. One is for a
 * standard new booking and one for an on-demand booking, and neither adds behaviour of its own.
 */
using FenteVel.Mobile.Features.NewBooking.CarpoolingOptions;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.NewBooking.CarpoolingOptions
{
    public class NewBookingCarpoolingOptionsPage : CarpoolingOptionsPage<NewBookingCarpoolingOptionsPageViewModel>
    {
        public NewBookingCarpoolingOptionsPage()
        {

        }
    }

    public class NewOnDemandBookingCarpoolingOptionsPage : CarpoolingOptionsPage<OnDemandBookingCarpoolingOptionsPageViewModel>
    {
        public NewOnDemandBookingCarpoolingOptionsPage()
        {

        }
    }
}
