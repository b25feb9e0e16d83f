/*
 * Popup for a Booking: its constructor passes the booking to PopupBase, then loads this page's
 * compiled XAML layout.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Bookings;
using DaldeZo.Library.Mobile.UI.NewViews;

using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BookingDatesPendingConfirmationPopup : PopupBase
    {
        public BookingDatesPendingConfirmationPopup(Booking booking) : base(booking)
        {
            // Runs only after the base constructor has received the booking.
            InitializeComponent();
        }
    }
}
