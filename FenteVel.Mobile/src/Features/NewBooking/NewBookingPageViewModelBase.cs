/*
 * Base class for the pages of the new-booking flow, holding the shared booking manager, navigation
 * and dialog services for derived pages. Its CloseCommand asks for confirmation before abandoning
 * the flow. ConfirmBookingAsync gives derived pages one path for submitting the booking: on
 * success it pushes the success page inside the modal, and on failure it closes the modal and then
 * throws.
 */
using System;
using System.Threading.Tasks;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.NewBooking
{
    public class NewBookingPageViewModelBase : PageViewModelBase
    {
        /// <summary>
        /// startCommandMode defaults to NotReentrantGlobal, the same mode the base receives as its
        /// second command mode; derived pages may pass another start mode.
        /// </summary>
        protected NewBookingPageViewModelBase(
            INewBookingManager newBookingManager,
            INavigationViewService navigationViewService, IDialogViewService dialogViewService,
            CommandMode startCommandMode = CommandMode.NotReentrantGlobal)
            : base(startCommandMode, CommandMode.NotReentrantGlobal)
        {
            NewBookingManager = newBookingManager;
            NavigationViewService = navigationViewService;
            DialogViewService = dialogViewService;

            CloseCommand = CommandFactory.CreateCommand(ConfirmCancelBookingAsync);
        }

        public INewBookingManager NewBookingManager { get; }
        protected IDialogViewService DialogViewService { get; }
        protected INavigationViewService NavigationViewService { get; }

        private async Task ConfirmCancelBookingAsync()
        {
            // The popup uses the "Message" key and passes each button label together with a
            // ButtonType.
            if (!await DialogViewService.ShowPopupAsync<FenteVelPopupParameter, bool>("Message",
                    new FenteVelPopupParameter(
                        string.Empty,
                        NewBookingResources.CancelBooking_Description,
                        (NewBookingResources.CancelBooking_Cancel, FenteVel.Mobile.Common.Button.ButtonType.Confirm),
                        (NewBookingResources.CancelBooking_Confirmation, FenteVel.Mobile.Common.Button.ButtonType.Cancel))))
            {
                // Creation is ended before the modal pop, the same order used in
                // CancelNewBookingViewModel.
                await NewBookingManager.EndCreationAsync();
                await NavigationViewService.PopModalAsync();
            }
        }

        protected async Task ConfirmBookingAsync()
        {
            // A null result from ConfirmCreationAsync counts as failure; any non-null value is
            // enough for success and is not kept.
            if (await NewBookingManager.ConfirmCreationAsync() is not null)
            {
                await NavigationViewService.NewPushInModalAsync("ConfirmBookingSuccess");
            }
            else
            {
                // The modal is popped before throwing, so the exception carrying the global error
                // message reaches the calling command after the booking pages are gone.
                await NavigationViewService.PopModalAsync();
                throw new Exception(AppResources.GlobalErrorMessage);
            }
        }
    }
}
