using FenteVel.Mobile.Features.NewBooking.NewBookingForm;
using FenteVel.Mobile.UI.Common.Page;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.NewBooking.NewBookingForm
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewBookingFormPage : NavigationBarPage<NewBookingFormPageViewModel>
    {
    }
}
