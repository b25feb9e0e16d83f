/*
 * Constructs the passenger management popup with a fresh view model as its binding context.
 */
using FenteVel.Mobile.Features.Carpooling.PassengersManagement;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.PassengersManagement
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PassengerManagementPopup : FenteVel.Mobile.UI.Control.Page.Popup
    {
        public PassengerManagementPopup() : base()
        {
            // Set before InitializeComponent so the elements built from the XAML inherit this
            // context.
            this.BindingContext = new PassengerManagementPopupViewModel() ;

            this.InitializeComponent();
            // Runs last, once the XAML elements exist.
            this.ConfigurePassengerManagementPopup();
        }
    }
}
