/*
 * Sets up a generic new-booking page by filling its inherited navigation bar page with the booking
 * title, a carpooling options content view and a progression value of 1.
 */
using FenteVel.Mobile.Features.NewBooking.CarpoolingOptions;
using FenteVel.Mobile.Features.NewBooking.Resources;
using DaldeZo.Library.Mobile.ViewModel;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.NewBooking.CarpoolingOptions
{
    public class CarpoolingOptionsPage<TCarpoolPageViewModel> : Control.Page.GenericNavigationBarPage<TCarpoolPageViewModel>
        where TCarpoolPageViewModel : PageViewModelBase
    {
        /// <summary>
        /// Protected, so only subclasses can create it; each one gets these three settings.
        /// </summary>
        protected CarpoolingOptionsPage()
        {
            Title               = NewBookingResources.NewBookingTitle;
            NavigationBarContent = new CarpoolingOptionsPageContent();
            Progression          = 1f;
        }
    }
}
