using FenteVel.Mobile.Features.Carpooling.CarpoolRequestsListing;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.CarpoolRequestsListing
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AssistedCarpoolRequestsPage : FenteVel.Mobile.UI.Control.Page.GenericNavigationBarPage<FenteVel.Mobile.Features.Carpooling.CarpoolRequestsListing.AssistedCarpoolRequestsPageViewModel>
    {
    }
}
