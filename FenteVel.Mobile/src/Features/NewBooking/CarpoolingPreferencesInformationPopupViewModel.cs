/*
 * Information popup about carpooling preferences, built on the true/false popup base. Its single
 * confirm button completes it with true through the base TrySetResultAsync. A separate command
 * closes the popup and opens the carpooling preferences screen as a modal.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Features.NewBooking.Resources;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.Features.NewBooking
{
    public class CarpoolingPreferencesInformationPopupViewModel : TrueFalsePopupViewModel
    {
        private readonly INavigationViewService _navigationViewService;

        public CarpoolingPreferencesInformationPopupViewModel(IDialogViewService dialogViewService, INavigationViewService navigationViewService) : base(dialogViewService)
        {
            _navigationViewService = navigationViewService;
            NavigateToCarpoolingPreferencesCommand = CommandFactory.CreateCommand(NavigateToCarpoolingPreferencesAsync);

            // Buttons holds exactly one entry; its tap command is reentrant, so repeated taps each
            // reach TrySetResultAsync again.
            Buttons = new DaldeZo.Library.Mobile.NewViewModel.ButtonCellObservable[]
            {
                new DaldeZo.Library.Mobile.NewViewModel.ButtonCellObservable<FenteVel.Mobile.Common.Button.ButtonType>
                {
                    Text = NewBookingResources.CarpoolingPreferencesPopup_ConfirmButton,
                    ViewState = FenteVel.Mobile.Common.Button.ButtonType.Confirm,
                    TapCommand = CommandFactory.CreateCommand(() => TrySetResultAsync(true), CommandMode.Reentrant)
                }
            };
        }

        public ICommand NavigateToCarpoolingPreferencesCommand { get; }

        private async Task NavigateToCarpoolingPreferencesAsync()
        {
            // The popup is closed and awaited first; only then is the "MyCarpoolingPreferences"
            // modal pushed.
            await DialogViewService.ClosePopupAsync(true);
            await _navigationViewService.NewPushModalAsync("MyCarpoolingPreferences");
        }
    }
}
