using FenteVel.Mobile.Features.Bookings.PreviousBookings;
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings.PreviousBookings
{
    /// <summary>
    /// Past bookings tab of the previous bookings page: the list of past bookings, most recent
    /// first, each opening its detail.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PreviousBookingsView : GenericContentViewBase<PreviousBookingsViewModel>
    {
        public PreviousBookingsView()
        {
            InitializeComponent();
        }
    }
}
