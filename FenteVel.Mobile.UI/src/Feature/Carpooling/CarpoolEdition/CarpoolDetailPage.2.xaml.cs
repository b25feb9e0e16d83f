using FenteVel.Mobile.Features.Carpooling.CarpoolEdition;
using FenteVel.Mobile.UI.Control.Page;
using LORMEVEX.BusinessObject;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.CarpoolEdition
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarpoolDetailPage :GenericCardPage<CarpoolDetailPageViewModel>
    {
    }
}
