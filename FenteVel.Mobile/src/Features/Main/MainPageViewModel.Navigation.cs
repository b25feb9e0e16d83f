using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Command;

namespace FenteVel.Mobile.Features.Main
{
    public partial class MainPageViewModel
    {
        // The menu entries run the home page's own commands, so the checks of the home page
        // (contract, badge, allocated vehicle) apply whichever way the user goes.

        private Task NavigateEFleetInventoryAsync() => NavigateThroughHomeWithoutLaunchingItAsync(
            () => _homePageViewModel.NavigateEFleetInventoryCommand.ExecuteIfPossibleAsync());

        private Task NavigateToBookingsAsync() => NavigateThroughHomeWithoutLaunchingItAsync(
            () => _homePageViewModel.ShowBookingsCommand.ExecuteIfPossibleAsync());

        private Task NavigateToMessagesAsync() => NavigateThroughHomeWithoutLaunchingItAsync(
            () => _homePageViewModel.NavigateToMessagesCommand.ExecuteIfPossibleAsync());

        private Task NavigateToMyAccountAsync() => NavigateThroughHomeWithoutLaunchingItAsync(
            () => _homePageViewModel.NavigateToMyAccountCommand.ExecuteIfPossibleAsync());

        private Task NavigateToNewBookingAsync() => NavigateThroughHomeWithoutLaunchingItAsync(
            () => _homePageViewModel.NavigateToNewBookingLocationSelectionCommand.ExecuteIfPossibleAsync());
    }
}
