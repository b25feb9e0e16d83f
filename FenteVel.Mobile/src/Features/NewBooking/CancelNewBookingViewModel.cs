/*
 * Asks the user to confirm leaving the new-booking flow and, when the popup returns true, ends the
 * booking creation and closes the modal. The view model's own command modes are non-reentrant,
 * while CancelBookingCommand is created reentrant, so the command itself does not block repeated
 * taps.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.NewBooking
{
    public class CancelNewBookingViewModel : DaldeZo.Library.Mobile.NewViewModel.ViewModelBase
    {
        private readonly IDialogViewService _dialogViewService;
        private readonly INavigationViewService _navigationViewService;
        private readonly INewBookingManager _newBookingManager;

        public CancelNewBookingViewModel(INewBookingManager newBookingManager,
            INavigationViewService navigationViewService, IDialogViewService dialogViewService) : base(
            CommandMode.NotReentrant, CommandMode.NotReentrant)
        {
            _newBookingManager = newBookingManager;
            _navigationViewService = navigationViewService;
            _dialogViewService = dialogViewService;

            CancelBookingCommand = CommandFactory.CreateCommand(CancelBookingAsync, CommandMode.Reentrant);
        }

        public ICommand CancelBookingCommand { get; }

        private async Task CancelBookingAsync()
        {
            // The popup opens under the "Default" key with an empty title, the description and two
            // button labels; any result other than true leaves the booking untouched.
            if (await _dialogViewService.ShowPopupAsync<PopupParameter, bool>(
                    "Default", new PopupParameter(
                        string.Empty,
                        NewBookingResources.CancelBooking_Description,
                        NewBookingResources.CancelBooking_Cancel,
                        NewBookingResources.CancelBooking_Confirmation)))
            {
                // Creation is ended and awaited before the modal is popped, so the manager's state
                // is closed out first.
                await _newBookingManager.EndCreationAsync();
                await _navigationViewService.PopModalAsync();
            }
        }
    }
}
