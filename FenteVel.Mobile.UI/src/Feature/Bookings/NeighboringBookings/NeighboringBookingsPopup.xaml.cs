/*
 * Builds a popup from its compiled XAML layout and hands the caller's neighboring-bookings
 * parameter to a NeighboringBookingsPopupViewModel through BindViewModel.
 */
using FenteVel.Mobile.Features.Bookings.NeighboringBookings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.UI.Control.Page;

namespace FenteVel.Mobile.UI.Feature.Bookings.NeighboringBookings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NeighboringBookingsPopup : Popup
    {
        public NeighboringBookingsPopup(NeighboringBookingsPopupParameter neighboringBookingsPopupParameter)
        {
            InitializeComponent();

            // The parameter is wrapped in an object array that holds only this one value, and
            // binding happens after InitializeComponent has built the XAML elements.
            this.BindViewModel<NeighboringBookingsPopupViewModel>(new object[] { neighboringBookingsPopupParameter });
        }
    }
}
