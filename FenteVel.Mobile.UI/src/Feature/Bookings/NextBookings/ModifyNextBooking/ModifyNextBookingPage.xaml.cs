/*
 * Hosts the screen for changing an upcoming booking: the constructor builds the XAML layout, then
 * binds a view model created from the given booking. Toggling the carpooling switch hands off to
 * that view model's command.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Bookings.NextBookings.ModifyNextBooking;
using FenteVel.Mobile.UI.Control.Page;
using DaldeZo.Library.Mobile.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings.NextBookings.ModifyNextBooking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ModifyNextBookingPage : NavigationBarPage
    {
        public ModifyNextBookingPage(Booking booking)
        {
            InitializeComponent();
            this.BindViewModel<ModifyNextBookingPageViewModel>(booking);
        }

        /// <summary>
        /// The carpooling switch re-checks the booking dates through the view model.
        /// </summary>
        private void OnCarpoolingToggled(object sender, ToggledEventArgs e)
        {
            // The type check skips the command while BindingContext is null or another type.
            // CanExecute lets the view model refuse the call. The toggle's new value in e is not
            // passed along, since the command gets null.
            if (BindingContext is ModifyNextBookingPageViewModel viewModel && viewModel.CarpoolingOptionSwitchedCommand.CanExecute(null))
            {
                viewModel.CarpoolingOptionSwitchedCommand.Execute(null);
            }
        }
    }
}
