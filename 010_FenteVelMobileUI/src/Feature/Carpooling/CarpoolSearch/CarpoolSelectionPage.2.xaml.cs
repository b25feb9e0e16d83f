using FenteVel.Mobile.Features.Carpooling.Resources;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.CarpoolSearch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarpoolSelectionPage : DropCardPage
    {
    }
}
