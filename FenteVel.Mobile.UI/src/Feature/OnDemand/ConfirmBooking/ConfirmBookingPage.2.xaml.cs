using FenteVel.Mobile.Features.NewBooking.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.OnDemand.ConfirmBooking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfirmBookingPage
    {
    }
}
