using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.Bookings.CurrentBooking
{
    public partial class CurrentBookingView : Grid
    {
    }
}
