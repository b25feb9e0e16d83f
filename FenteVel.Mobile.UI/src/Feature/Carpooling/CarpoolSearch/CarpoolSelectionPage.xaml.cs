/*
 * Sets up the carpool selection page by loading its XAML layout, attaching its view model and
 * giving the ride list a card template.
 */
using FenteVel.Mobile.Features.Carpooling.CarpoolSearch;
using FenteVel.Mobile.UI.Control.Page;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace FenteVel.Mobile.UI.Feature.Carpooling.CarpoolSearch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarpoolSelectionPage : DropCardPage
    {
        public CarpoolSelectionPage()
        {
            // This must run first because it creates the XAML-named CarpoolingBookingsView that
            // the template assignment below uses.
            InitializeComponent();

            BindViewModel<CarpoolSelectionPageViewModel>();

            // Each ride is shown by the card that CreateCarpoolingBookingView builds.
            CarpoolingBookingsView.ItemTemplate = new DataTemplate(CreateCarpoolingBookingView);
        }
    }
}
