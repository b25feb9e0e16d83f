/*
 * Confirmation page after a booking is changed. Next and Back run the same command, which pops the
 * navigation stack back to the "NextBooking" page rather than returning to the modification pages.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.Bookings.NextBookings.ModifyNextBooking
{
    public class ModifyNextBookingSuccessPageViewModel : PageViewModelBase
    {
        public ModifyNextBookingSuccessPageViewModel(INavigationViewService navigationViewService) : base(CommandMode.AlwaysEnabled, CommandMode.AlwaysEnabled, true)
        {
            _navigationViewService = navigationViewService;

            NextCommand = CommandFactory.CreateCommand(NextAsync);
            // Back reuses Next so the user cannot step back into the finished modification flow.
            BackCommand = NextCommand;
        }

        public ICommand NextCommand { get; }

        private Task NextAsync()
        {
            return _navigationViewService.PopToAsync("NextBooking");
        }

        private readonly INavigationViewService _navigationViewService;
    }
}
