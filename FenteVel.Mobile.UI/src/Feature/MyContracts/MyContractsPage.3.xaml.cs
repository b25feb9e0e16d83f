using System.Security.Authentication;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.MyContracts;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.MyContracts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyContractsPage : GenericCardPage<MyContractsPageViewModel>
    {
    }
}
