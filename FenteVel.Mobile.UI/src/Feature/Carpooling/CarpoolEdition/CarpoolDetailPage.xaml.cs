/*
 * Builds a compiled XAML page for one carpooling booking, passing the booking to a card-page base
 * typed with CarpoolDetailPageViewModel.
 */
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Features.Carpooling.CarpoolEdition;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.CarpoolEdition
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarpoolDetailPage : GenericCardPage<CarpoolDetailPageViewModel>
    {
        public CarpoolDetailPage(CarpoolingBooking carpoolingBooking) : base(carpoolingBooking)
        {
            // Loads the XAML layout, which runs only after the base constructor has received the
            // booking.
            InitializeComponent();
        }
    }
}
