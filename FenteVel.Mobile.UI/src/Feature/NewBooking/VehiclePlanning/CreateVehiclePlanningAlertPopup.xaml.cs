/*
 * Builds a compiled-XAML popup and hands the searched date slot it is given to a
 * CreateVehiclePlanningAlertPopupViewModel through BindViewModel.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FenteVel.Mobile.UI.Control.Page;
using FenteVel.Mobile.Features.NewBooking.VehiclePlanning;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.i18n;

namespace FenteVel.Mobile.UI.Feature.NewBooking.VehiclePlanning
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreateVehiclePlanningAlertPopup : Popup
    {
        public CreateVehiclePlanningAlertPopup(string searchedDateSlot)
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the XAML-built elements exist before the view
            // model is bound.
            BindViewModel<CreateVehiclePlanningAlertPopupViewModel>(searchedDateSlot);
        }
    }
}
