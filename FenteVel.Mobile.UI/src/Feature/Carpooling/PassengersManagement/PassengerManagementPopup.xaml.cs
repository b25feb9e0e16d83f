/*
 * Builds a compiled-XAML popup, then binds a PassengerManagementPopupViewModel to it using the
 * parameter the caller passes in.
 */
using FenteVel.Mobile.Features.Carpooling.PassengersManagement;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.PassengersManagement
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PassengerManagementPopup : Popup
    {
        public PassengerManagementPopup(PassengerManagementPopupParameter parameter)
        {
            // Loads the XAML-declared elements first, so they exist before the view model is
            // attached.
            InitializeComponent();

            BindViewModel<PassengerManagementPopupViewModel>(parameter);
        }
    }
}
