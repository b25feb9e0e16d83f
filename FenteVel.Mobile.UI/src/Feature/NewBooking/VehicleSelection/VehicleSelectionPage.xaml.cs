/*
 * Compiled-XAML Xamarin.Forms page built on DropCardPage, typed to the vehicle selection view
 * model.
 */
using Xamarin.Forms.Xaml;
using FenteVel.Mobile.Features.NewBooking.VehicleSelection;
using FenteVel.Mobile.UI.Common.Page;

namespace FenteVel.Mobile.UI.Feature.NewBooking.VehicleSelection;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class VehicleSelectionPage : DropCardPage<VehicleSelectionPageViewModel>
{
    public VehicleSelectionPage()
    {
        // Builds the controls declared in the page's XAML, so they exist before anything uses
        // them.
        InitializeComponent();
    }
}
