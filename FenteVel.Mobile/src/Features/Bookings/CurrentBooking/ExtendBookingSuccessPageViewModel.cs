/*
 * Confirmation page shown after a booking extension. Next and Back share one command that pops the
 * stack back to the booking access page, skipping the extension pickers.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using FenteVel.Mobile.Model;

namespace FenteVel.Mobile.Features.Bookings.CurrentBooking
{
    public class ExtendBookingSuccessPageViewModel : PageViewModelBase
    {
        #region Fields

        private readonly INavigationViewService _navigationViewService;

        #endregion Fields

        #region Constructors

        public ExtendBookingSuccessPageViewModel(INavigationViewService navigationViewService)
            : base(CommandMode.Busy, CommandMode.Busy)
        {
            _navigationViewService = navigationViewService;

            NextCommand = CommandFactory.CreateCommand(NextAsync);
            // Back is the same command as Next, so leaving the page by either route lands on the
            // booking access page.
            BackCommand = NextCommand;
        }

        #endregion Constructors

        #region Properties

        public ICommand NextCommand { get; }

        #endregion Properties

        #region Methods

        private Task NextAsync()
        {
            return _navigationViewService.PopToAsync(nameof(PageType.BookingAccess));
        }

        #endregion Methods
    }
}
