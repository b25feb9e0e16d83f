using FenteVel.Mobile.Features.Bookings.NextBookings;
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings.NextBookings
{
    /// <summary>
    /// Next bookings tab of the bookings page: counters, links to past bookings and bookings made
    /// for others, and the swipeable list whose delete item reaches
    /// ViewModel.NextBookingsCollectionViewModel through this view.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NextBookingsView : GenericContentViewBase<NextBookingsViewModel>
    {
        public NextBookingsView()
        {
            InitializeComponent();
        }
    }
}
