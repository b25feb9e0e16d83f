/*
 * Base for the pages of the on-demand booking path. It keeps the navigation service and the
 * booking manager for subclasses, and it replaces the inherited CloseCommand so that closing any
 * such page asks for confirmation before the pending booking is dropped.
 */
using System;
using System.Threading.Tasks;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
namespace FenteVel.Mobile.Features.OnDemand
{
    public abstract class OnDemandPathPageViewModelBase : PageViewModelBase
    {
        private readonly IDialogViewService _dialogViewService;

        public INewOnDemandBookingManager NewOnDemandBookingManager { get; }

        protected INavigationViewService NavigationViewService { get; }

        protected OnDemandPathPageViewModelBase(INavigationViewService navigationViewService, IDialogViewService dialogViewService, INewOnDemandBookingManager newOnDemandBookingManager, CommandMode startCommandMode = CommandMode.Default)
            : base(startCommandMode)
        {
            _dialogViewService = dialogViewService;
            NavigationViewService = navigationViewService;
            NewOnDemandBookingManager = newOnDemandBookingManager;
            base.CloseCommand = CommandFactory.CreateCommand(ConfirmCancelBookingAsync, CommandMode.Block);
        }

        private async Task ConfirmCancelBookingAsync()
        {
            // The popup title is empty. Only a true answer deletes the booking and then closes the
            // modal, so a false answer leaves both untouched, and if the delete throws the modal
            // stays open.
            if (await _dialogViewService.ShowPopupAsync<PopupParameter, bool>("Default", new PopupParameter(string.Empty, NewBookingResources.CancelBooking_Description, NewBookingResources.CancelBooking_Cancel, NewBookingResources.CancelBooking_Confirmation), true))
            {
                await NewOnDemandBookingManager.DeleteBookingAsync();
                await NavigationViewService.PopModalAsync();
            }
        }
    }
}
