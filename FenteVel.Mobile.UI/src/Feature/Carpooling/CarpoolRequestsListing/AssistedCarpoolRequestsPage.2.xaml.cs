/*
 * Whenever the page's binding context changes, it hands the page's passenger-resolution and
 * itinerary-cancellation alert controllers to the new view model.
 */
using FenteVel.Mobile.Features.Carpooling;
using FenteVel.Mobile.Features.Carpooling.CarpoolRequestsListing;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.CarpoolRequestsListing
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AssistedCarpoolRequestsPage
    {
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // The `is { }` pattern matches only a non-null result, so when GetViewModel returns
            // null, nothing is assigned and the controllers stay unset.
            if (this.GetViewModel<AssistedCarpoolRequestsPageViewModel>() is { } viewModel)
            {
                viewModel.PassengerResolutionAlertController = PassengerResolutionAlertController;
                viewModel.ItineraryCancellationAlertController = ItineraryCancellationAlertController;
            }
        }
    }
}
