/*
 * Builds the passenger-management page for a booking: it loads the XAML, lays out the page, then
 * binds a PassengersManagementPageViewModel with the booking and the preselected passengers list
 * type.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Carpooling.PassengersManagement;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.PassengersManagement
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PassengersManagementPage : NavigationBarPage
    {
        public PassengersManagementPage(Booking booking, PassengersListType preselectedPassengersListType)
        {
            // Loads the compiled XAML, which has to happen before any code uses the named elements
            // it declares.
            InitializeComponent();
            BuildLayout();

            // The booking and list type are handed straight to the view model; the page keeps no
            // copy of its own.
            BindViewModel<PassengersManagementPageViewModel>(booking, preselectedPassengersListType);
        }
    }
}
