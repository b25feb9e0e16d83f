/*
 * Base for the pages of a carpool request. It keeps the new-carpool manager, the booking manager,
 * the navigation service and the dialog service, so each derived page reaches them through the
 * protected properties. It also wires the close action once for every page of the path. The close
 * action runs in a fixed order: it ends the request being built first, then pops the modal that
 * holds the path.
 */
using System.Threading.Tasks;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Carpooling
{
    /// <summary>
    /// Base of the pages of a carpool request, from the choice of the passenger to the
    /// confirmation. Closing drops the request in progress and leaves the path.
    /// </summary>
    public abstract class CarpoolPathViewModelBase : PageViewModelBase
    {
        /// <summary>
        /// The command mode defaults to SafeWithRetry and is passed unchanged to the base, so a
        /// derived page only supplies it when it needs another mode.
        /// </summary>
        protected CarpoolPathViewModelBase(INewCarpoolBookingManager newCarpoolBookingManager,
            INewBookingManager newBookingManager,
            INavigationViewService navigationViewService,
            IDialogViewService dialogViewService,
            CommandMode startCommandMode = CommandMode.SafeWithRetry)
            : base(startCommandMode)
        {
            NewCarpoolBookingManager = newCarpoolBookingManager;
            NewBookingManager = newBookingManager;
            NavigationViewService = navigationViewService;
            DialogViewService = dialogViewService;

            CloseCommand = CommandFactory.CreateCommand(CloseCarpoolPathAsync);
        }

        protected IDialogViewService DialogViewService { get; }

        protected INavigationViewService NavigationViewService { get; }

        protected INewBookingManager NewBookingManager { get; }

        protected INewCarpoolBookingManager NewCarpoolBookingManager { get; }

        private async Task CloseCarpoolPathAsync()
        {
            // Ending the creation comes before the pop. If it throws, the modal stays open and the
            // request is not dropped.
            await NewCarpoolBookingManager.EndCreationAsync();
            await NavigationViewService.PopModalAsync();
        }
    }
}
