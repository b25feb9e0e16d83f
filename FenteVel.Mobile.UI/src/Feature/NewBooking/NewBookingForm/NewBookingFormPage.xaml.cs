/*
 * Page for the new booking form, typed to NewBookingFormPageViewModel through the generic
 * NavigationBarPage base.
 */
using FenteVel.Mobile.Features.NewBooking.NewBookingForm;
using FenteVel.Mobile.UI.Common.Page;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.NewBooking.NewBookingForm;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class NewBookingFormPage : NavigationBarPage<NewBookingFormPageViewModel>
{
    public NewBookingFormPage()
    {
        // Builds the controls declared in the XAML, which the XamlCompilation attribute compiles
        // at build time.
        InitializeComponent();
    }
}
