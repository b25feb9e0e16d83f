/*
 * Defines a NavigationBarPage subclass whose constructor loads its compiled XAML layout.
 */
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.PassengersManagement
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PassengersManagementPage : NavigationBarPage
    {
        public PassengersManagementPage()
        {
            // Builds the XAML-declared controls; named elements stay unset until this runs.
            InitializeComponent();
        }
    }
}
