/*
 * Wraps the assisted carpool request list in a page. The constructor stores the injected
 * collection view model and registers it as a sub view model, and page initialization runs the
 * collection's StartCommand so the list loads when the page starts. The back command pops the
 * navigation stack and is created with Parallel mode, while the page itself uses IgnoreIfBusy.
 */
using System.Threading.Tasks;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Carpooling.CarpoolRequestsListing
{
    public class AssistedCarpoolRequestsPageViewModel : PageViewModelBase
    {
        public AssistedCarpoolRequestsPageViewModel(INavigationViewService navigationViewService, AssistedCarpoolRequestsCollectionViewModel assistantBookingsCollectionViewModel) : base(CommandMode.IgnoreIfBusy)
        {
            AssistedCarpoolRequestsCollectionViewModel = assistantBookingsCollectionViewModel;

            RegisterSubViewModels(AssistedCarpoolRequestsCollectionViewModel);

            BackCommand = CommandFactory.CreateCommand(() => navigationViewService.PopAsync(), CommandMode.Parallel);
        }

        public AssistedCarpoolRequestsCollectionViewModel AssistedCarpoolRequestsCollectionViewModel { get; }

        protected override async Task InitializeAsync()
        {
            // ExecuteIfPossibleAsync is used, so initialization goes on without error if the
            // command cannot run at that moment.
            await AssistedCarpoolRequestsCollectionViewModel.StartCommand.ExecuteIfPossibleAsync();
        }
    }
}
