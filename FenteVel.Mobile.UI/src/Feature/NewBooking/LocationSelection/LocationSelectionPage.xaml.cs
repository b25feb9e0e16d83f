/*
 * Code-behind for a compiled XAML page whose base page type is a drop-card page parameterised by
 * LocationSelectionPageViewModel.
 */
using FenteVel.Mobile.Features.NewBooking.LocationSelection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.NewBooking.LocationSelection
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocationSelectionPage : Common.Page.DropCardPage<LocationSelectionPageViewModel>
    {
        public LocationSelectionPage()
        {
            // Builds the XAML-declared elements; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
